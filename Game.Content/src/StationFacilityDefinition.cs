/*
 * Holds the data for one minor station facility as a record whose members are mostly init-only,
 * with required members that must be supplied in an object initializer and optional numbers and
 * flags defaulting to zero and false.
 */
namespace Game.Content;

/// <summary>A built minor facility with resource costs, role options, and optional effect-layer hooks.</summary>
public sealed record StationFacilityDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public required string ModelId { get; init; }
    public required string ConstructionModelId { get; init; }
    /// <summary>
    /// Cost, Turns and UpkeepPerTurn are required, so an initializer that omits them does not
    /// compile; nothing here checks their range.
    /// </summary>
    public required int Cost { get; init; }
    public required int Turns { get; init; }
    public required int UpkeepPerTurn { get; init; }
    /// <summary>
    /// Uses set rather than init, so it can be reassigned after construction, and it starts as a
    /// shared empty array rather than null.
    /// </summary>
    public ResourceAmountDefinition[] ResourceCosts { get; set; } = Array.Empty<ResourceAmountDefinition>();
    public bool MainRole { get; init; }
    public bool MajorProject { get; init; }
    public bool Headquarters { get; init; }
    public bool FreePlacement { get; init; }
    /// <summary>
    /// Defaults to 100 when not given and stays writable after construction.
    /// </summary>
    public float Diameter { get; set; } = 100f;
    public string RequiredFacilityId { get; init; } = string.Empty;
    public string RequiredResearchId { get; init; } = string.Empty;
    public string RequiredResourceId { get; init; } = string.Empty;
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
    /// <summary>
    /// Record equality compares these arrays by reference, so two definitions holding equal
    /// contents in separate arrays are not equal.
    /// </summary>
    public ResourceAmountDefinition[] ResourceUpkeep { get; set; } = Array.Empty<ResourceAmountDefinition>();
    public EffectDefinition[] Effects { get; set; } = Array.Empty<EffectDefinition>();
}
