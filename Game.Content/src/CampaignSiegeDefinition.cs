namespace Game.Content;

/// <summary>
/// Siege orbital bombardment: continuous fpm_clash_fire-style fire over a sieged planet (guard
/// defenders + the attacker's fire support). Shared by active wars and the planet-zoom war preview.
/// </summary>
public sealed record CampaignSiegeDefinition
{
    // Combat-clock fire: near-continuous volleys spread across the bombarding squadrons.
    public int Volleys { get; set; } = 14;
    public float CycleScale { get; set; } = 1.5f;
    public float HeldIntensity { get; set; } = 0.3f;
    public float MinimumIntensity { get; set; } = 0.55f;
    public float GuardTargetShare { get; set; } = 0.35f;
    public float Opacity { get; set; } = 0.8f;
    public float MinimumPixels { get; set; } = 24;

    // Starbase batteries and fleet fire arrive, cross their authored gap, burst, linger, and
    // self-clear.
    public CampaignClashWeaponKind BatteryKind { get; set; } = CampaignClashWeaponKind.Tracer;
    public int BatteryGuns { get; set; } = 6;
    /// <summary>
    /// The stream, flak, fire and smoke counts use IntRangeDefinition pairs such as 8 and 16 here,
    /// instead of separate minimum and maximum properties.
    /// </summary>
    public IntRangeDefinition StreamRounds { get; set; } = new(8, 16);
    public float StreamSpread { get; set; } = 0.05f;
    public float FlakShare { get; set; } = 0.35f;
    public float FlakSize { get; set; } = 0.03f;
    public float FlakSeconds { get; set; } = 0.9f;
    public IntRangeDefinition FlakPuffs { get; set; } = new(2, 4);
    public float BatteryHeight { get; set; } = 0.04f;
    public float ImpactSpread { get; set; } = 0.75f;
    public float ImpactSize { get; set; } = 0.12f;
    public float BlastChance { get; set; } = 0.15f;
    public float BlastSize { get; set; } = 0.3f;
    /// <summary>
    /// A with-expression copies this record shallowly, so copies share the same array instances;
    /// replace the array rather than editing it in place.
    /// </summary>
    public string[] BurstSheetIds { get; set; } = [];
    /// <summary>
    /// Burst is the only member without a default, so every object initializer must set it or the
    /// code won't compile; being init-only, it is fixed once built.
    /// </summary>
    public required CampaignClashBurstDefinition Burst { get; init; }

    // Plot-scale starbase guns and missile wings: facility-kind-weighted deck hits at rendered starbases.
    public float StarbaseHitRadius { get; set; } = 0.45f;
    public IntRangeDefinition Fires { get; set; } = new(3, 7);
    /// <summary>
    /// The default is empty and shared the same way as the other arrays.
    /// </summary>
    public string[] FireTextureIds { get; set; } = [];
    public IntRangeDefinition FirePuffs { get; set; } = new(4, 8);
    public float FireSize { get; set; } = 0.06f;
    /// <summary>
    /// This pairs with MaximumFireSeconds as a minimum and maximum; the defaults keep the minimum
    /// below the maximum.
    /// </summary>
    public float MinimumFireSeconds { get; set; } = 1.4f;
    public float MaximumFireSeconds { get; set; } = 2.8f;

    // Structural wrecks burn hot, then cool burning-layer light, dark smoke, and cinders.
    public float MinimumBurnSeconds { get; set; } = 9f;
    public float MaximumBurnSeconds { get; set; } = 20f;
    public float FireOpacity { get; set; } = 0.4f;
    public IntRangeDefinition FireSmoke { get; set; } = new(1, 3);
    public float SmokeSeconds { get; set; } = 10f;
    public float SmokeOpacity { get; set; } = 0.05f;
    public float FireLightGain { get; set; } = 0.7f;
    public float FireLightReach { get; set; } = 4f;
    public ColorDefinition FireLightColor { get; set; } = new(1f, 0.55f, 0.28f);

    // Squadron caps sized to the number of ships present.
    public float GuardShipsPerDoubling { get; set; } = 1f;
    /// <summary>
    /// The default squadron cap of 4 is a quarter of the default guard cap of 16.
    /// </summary>
    public int MaximumSquadronShips { get; set; } = 4;
    public int MaximumGuardShips { get; set; } = 16;

    // Defending squadron ships: deterministic wing slots around the planet, slowly patrolling
    // with steady lamps (no pulse), exchanging shots only while a siege's clash is active.
    public float GuardSpacing { get; set; } = 1.6f;
    /// <summary>
    /// The orbit bounds pair with MaximumGuardOrbit, 1.3 to 1.8 by default.
    /// </summary>
    public float MinimumGuardOrbit { get; set; } = 1.3f;
    public float MaximumGuardOrbit { get; set; } = 1.8f;
    public float GuardOrbitTiltDegrees { get; set; } = 10f;
    /// <summary>
    /// The period bounds pair with MaximumGuardOrbitSeconds, 70 to 130 seconds by default.
    /// </summary>
    public float MinimumGuardOrbitSeconds { get; set; } = 70f;
    public float MaximumGuardOrbitSeconds { get; set; } = 130f;

    // Data-declared explosion sfx cue ids: a nearby burst's volume is its brightness times its
    // relative size, so the far biggest blasts stay soft with distance. Empty: burst visuals
    // still render, silently - dev doctrines without the audio assets work unchanged.
    public string[] BlastCueIds { get; set; } = [];

    // Planet surface operations referenced by this doctrine.
    public CampaignPlanetCuesDefinition[] SurfaceCues { get; set; } = [];
}
