/*
 * Holds battle-site tuning values as plain properties with no logic of their own. One top-level
 * definition carries settable integer and float values and owns three required sub-definitions
 * named Clash, Siege and WreckFire. Every property of those three sub-classes is also required, so
 * an object initializer must set each one or the code does not compile. The top-level scalar
 * values are optional and default to zero when left out.
 */
namespace Game.Content;

/// <summary>
/// Its scalar properties use set rather than init, so unlike the three sub-definitions they can be
/// reassigned after construction by any code holding the instance.
/// </summary>
public sealed class CampaignBattleSitesDefinition
{
	public int WreckTurns { get; set; }
	public int GreatBattleLosses { get; set; }
	public int GreatWreckTurns { get; set; }
	public int MaximumGreatSites { get; set; }
	public int SalvageCreditsPerShip { get; set; }
	public int WreckShipsPerHull { get; set; }
	public int WreckMaximumHulls { get; set; }
	public int WreckPiecesMinimum { get; set; }
	public int WreckPiecesMaximum { get; set; }
	public int WreckBurningTurns { get; set; }
	public float ClashSeconds { get; set; }
	/// <summary>
	/// Each nested definition is required and init-only: the reference must be given in the object
	/// initializer and cannot be swapped for another afterwards.
	/// </summary>
	public required CampaignClashDefinition Clash { get; init; }
	public required CampaignSiegeDefinition Siege { get; init; }
	public required CampaignWreckFireDefinition WreckFire { get; init; }
}

/// <summary>
/// Every property here is required and init-only, as in the siege and wreck-fire definitions below,
/// so the values are fixed once the instance is built.
/// </summary>
public sealed class CampaignClashDefinition
{
	public required float VisibleRadiusMeters { get; init; }
	public required float ApproachCellWidthMeters { get; init; }
	public required float PlanetMinimumProgramIntervalSeconds { get; init; }
	public required float PlanetMaximumProgramIntervalSeconds { get; init; }
	public required float PlanetMinimumMoveSeconds { get; init; }
	public required float PlanetMaximumMoveSeconds { get; init; }
	public required float FallbackCenterOffsetMeters { get; init; }
	public required float EncounterDurationMeters { get; init; }
	public required float EncounterLongestSeconds { get; init; }
	public required float AlignAboveRangeMeters { get; init; }
	public required float RangePastTargetMeters { get; init; }
	public required float RetreatDurationMeters { get; init; }
	public required float RetreatLongestSeconds { get; init; }
	public required float BaseSeparationMeters { get; init; }
	public required float DynamicSeparationMeters { get; init; }
	public required int NormalFullShare { get; init; }
	public required int NormalPartialShare { get; init; }
	public required int NormalPartialHullCount { get; init; }
	public required int GreatFullShare { get; init; }
	public required int GreatPartialShare { get; init; }
	public required int GreatPartialHullCount { get; init; }
	public required int AppearanceCredits { get; init; }
}

public sealed class CampaignSiegeDefinition
{
	public required float MinimumStartingFraction { get; init; }
	public required float MaximumStartingFraction { get; init; }
	public required int RepairCreditsPerWholeLive { get; init; }
	public required float MinimumLiveSeconds { get; init; }
	public required int AppearanceCredits { get; init; }
}

public sealed class CampaignWreckFireDefinition
{
	/// <summary>
	/// Integer and float settings sit side by side; this type performs no conversion or validation
	/// between them.
	/// </summary>
	public required int DamagePerShipPerTurn { get; init; }
	public required int NominalTurnSeconds { get; init; }
	public required float ObjectSecondsPerLifetimePercentPoint { get; init; }
	public required float MinimumLifetimePercent { get; init; }
	public required float StaggerSeconds { get; init; }
	public required float FlickerSecondsPerLifetimePercentPoint { get; init; }
	public required float HorizontalInflowMultiple { get; init; }
	public required float DownwardInflowMultiple { get; init; }
	public required float RelativeWindEchoGravityMultiple { get; init; }
	public required float RelativeGravityMinimumMultiple { get; init; }
	public required float RelativeGravityMaximumMultiple { get; init; }
	public required float CentralTransportRadiusPercent { get; init; }
	public required float CentralTransportOuterRadiusPercent { get; init; }
	public required float CentralTransportMinimum { get; init; }
	public required float CentralTransportMaximum { get; init; }
	public required float SporadicRate { get; init; }
}
