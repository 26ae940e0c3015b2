/*
 * Plain data holders for content definitions: an amount of a resource, a starbase with its list of
 * station facilities and per-turn numbers, and render settings for a star's corona. They carry no
 * logic. Any value not assigned keeps its property initialiser: an empty string, an empty array,
 * zero, or a listed number. Some properties are init-only, while others keep public setters and
 * can still be changed after the object is built.
 */
namespace Game.Content;

public sealed class ResourceAmountDefinition
{
    public string ResourceId { get; set; } = "";
    public float Amount { get; set; }
}

public sealed class StarbaseDefinition
{
    public int Cost { get; init; }
    public int Turns { get; init; }
    public int UpkeepPerTurn { get; init; }
    public int RepairTurns { get; init; }
    public int CancellationRefundPercent { get; init; }
    public float Diameter { get; init; }
    /// <summary>
    /// The default is an empty array rather than null, so code can loop over the costs without a
    /// null check.
    /// </summary>
    public ResourceAmountDefinition[] ResourceCosts { get; init; } = Array.Empty<ResourceAmountDefinition>();
    public string ModelId { get; init; } = "";
    public string ConstructionModelId { get; init; } = "";
    /// <summary>
    /// Unlike the init-only starbase fields, this list has a setter, so it can be replaced after
    /// construction.
    /// </summary>
    public StationFacilityDefinition[] Facilities { get; set; } = Array.Empty<StationFacilityDefinition>();
    /// <summary>
    /// If left unassigned, the limits and thresholds are 3 modules, 4 projects, 100 development for
    /// full effect and 50 percent salvage.
    /// </summary>
    public int MaximumModules { get; set; } = 3;
    public int MaximumProjects { get; set; } = 4;
    public int DevelopmentForFullEffect { get; set; } = 100;
    public int ReserveTurns { get; set; }
    public int Defence { get; set; }
    public int HoldoutTurns { get; set; }
    public float ZoneRadius { get; init; }
    public int DefenceRecoveryPerTurn { get; set; }
    public int RepairCostPercent { get; set; }
    public int SalvagePercent { get; set; } = 50;
    public string? BattleSquadronId { get; init; }
}

public sealed class StationFacilityDefinition
{
    public string Id { get; init; } = "";
    public string NameKey { get; init; } = "";
    public string DescriptionKey { get; init; } = "";
    public string ModelId { get; init; } = "";
    public string ConstructionModelId { get; init; } = "";
    public int Cost { get; init; }
    public int Turns { get; init; }
    public int UpkeepPerTurn { get; init; }
    public bool MainRole { get; init; }
    public bool MajorProject { get; init; }
    public bool Headquarters { get; init; }
    public bool FreePlacement { get; init; }
    /// <summary>
    /// These prerequisite ids are nullable, whereas the id and key strings above default to empty.
    /// </summary>
    public string? RequiredFacilityId { get; init; }
    public string? RequiredResearchId { get; init; }
    public string? RequiredResourceId { get; init; }
    public int RequiredResourceProduction { get; init; }
    public int RequiredDevelopment { get; init; }
    public int IncomePercent { get; init; }
    public int ProductionPercent { get; init; }
    public int ConstructionPercent { get; init; }
    public int ResearchPercent { get; init; }
    public int NavalConstructionPercent { get; init; }
    public bool NavalDocks { get; init; }
    public int RepairShipsPerTurn { get; init; }
    public int FleetCapacityAdded { get; init; }
    public int Defence { get; init; }
    public int ReserveTurns { get; init; }
    public int HoldoutTurns { get; init; }
    public int SettlementHoldoutTurns { get; init; }
    public float ZoneRadiusAdded { get; init; }
    public bool Specialisation { get; init; }
}

public sealed class StarCoronaDefinition
{
    /// <summary>
    /// Because of the required modifier, the compiler rejects any object initialiser that leaves
    /// TextureId out.
    /// </summary>
    public required string TextureId { get; init; } = "";
    /// <summary>
    /// The remaining corona values are settable and default to zero.
    /// </summary>
    public float DiameterRatio { get; set; }
    public float Intensity { get; set; }
    public float MinimumStarPixels { get; set; }
    public float FullStarPixels { get; set; }
}
