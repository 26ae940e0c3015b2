/*
 * Holds the tunable settings for a campaign siege effect as plain settable properties, with no
 * logic of its own. Reference-typed members other than the color start as null and need a value
 * from whatever fills the object, while Burst must be supplied when it is created.
 */
using System.Text.Json.Serialization;
using Engine.Files;
using Engine.Math;

namespace Game.Content
{
    public sealed class CampaignSiegeDefinition
    {
        public int Volleys { get; set; }
        public float CycleScale { get; set; }
        public float HeldIntensity { get; set; }
        public float MinimumIntensity { get; set; }
        public float GuardTargetShare { get; set; }
        public float Opacity { get; set; }
        public float MinimumPixels { get; set; }
        /// <summary>
        /// When nothing assigns this, the battery kind falls back to K1.
        /// </summary>
        public CampaignClashWeaponKind BatteryKind { get; set; } = CampaignClashWeaponKind.K1;
        public int BatteryGuns { get; set; }
        /// <summary>
        /// The null! initializer marks this range as non-nullable even though it starts as null, so
        /// reading it before assignment yields null.
        /// </summary>
        public IntRangeDefinition StreamRounds { get; set; } = null!;
        public float StreamSpread { get; set; }
        public float FlakShare { get; set; }
        public float FlakSize { get; set; }
        public float FlakSeconds { get; set; }
        public IntRangeDefinition FlakPuffs { get; set; } = null!;
        public float BatteryHeight { get; set; }
        public float ImpactSpread { get; set; }
        public float ImpactSize { get; set; }
        public float BlastChance { get; set; }
        public float BlastSize { get; set; }
        /// <summary>
        /// Like the other string arrays here, this begins as null rather than empty until a value
        /// is assigned.
        /// </summary>
        public string[] BurstSheetIds { get; set; } = null!;
        /// <summary>
        /// Because it is required and init-only, every object initializer must set Burst, and it
        /// cannot be replaced afterwards.
        /// </summary>
        public required CampaignClashBurstDefinition Burst { get; init; }
        public float StarbaseHitRadius { get; set; }
        public IntRangeDefinition Fires { get; set; } = null!;
        public string[] FireTextureIds { get; set; } = null!;
        public IntRangeDefinition FirePuffs { get; set; } = null!;
        public float FireSize { get; set; }
        public float MinimumFireSeconds { get; set; }
        public float MaximumFireSeconds { get; set; }
        public float MinimumBurnSeconds { get; set; }
        public float MaximumBurnSeconds { get; set; }
        public float FireOpacity { get; set; }
        public IntRangeDefinition FireSmoke { get; set; } = null!;
        public float SmokeSeconds { get; set; }
        public float SmokeOpacity { get; set; }
        public float FireLightGain { get; set; }
        public float FireLightReach { get; set; }
        /// <summary>
        /// Unlike the other reference members, this color is declared nullable, so leaving it unset
        /// is an allowed state.
        /// </summary>
        public ColorDefinition? FireLightColor { get; set; }
        public float GuardShipsPerDoubling { get; set; }
        public int MaximumSquadronShips { get; set; }
        public int MaximumGuardShips { get; set; }
        public float GuardSpacing { get; set; }
        public float MinimumGuardOrbit { get; set; }
        public float MaximumGuardOrbit { get; set; }
        public float GuardOrbitTiltDegrees { get; set; }
        public float MinimumGuardOrbitSeconds { get; set; }
        public float MaximumGuardOrbitSeconds { get; set; }
        public string[] BlastCueIds { get; set; } = null!;
        public CampaignPlanetCuesDefinition[] SurfaceCues { get; set; } = null!;
    }
}
