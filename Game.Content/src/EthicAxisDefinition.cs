namespace Game.Content;

/// <summary>
/// One ethic axis: the names of its two sides and their strong forms, the personality shifts
/// that stand on it, and how it moves opinion between factions.
/// </summary>
public sealed record EthicAxisDefinition
{
    public required EthicAxis Axis { get; init; }
    public required string NameKey { get; init; }
    public required string PositiveNameKey { get; init; }
    public required string StrongPositiveNameKey { get; init; }
    public required string NegativeNameKey { get; init; }
    public required string StrongNegativeNameKey { get; init; }
    public required string PositiveDescriptionKey { get; init; }
    public required string NegativeDescriptionKey { get; init; }
    /// <summary>
    /// Settable, unlike the keys, so shifts can be attached after the axis is built.
    /// </summary>
    public EthicShiftDefinition[] Shifts { get; set; } = [];

    /// <summary>
    /// How much a faction opines toward another that holds the same side of the axis.
    /// </summary>
    public int AgreementOpinion { get; init; }

    /// <summary>
    /// How much a faction opines toward itself for holding a side of the axis.
    /// </summary>
    public int OwnOpinion { get; init; }

    /// <summary>
    /// How a faction opines toward another by how their positions stand on this axis, stated
    /// once per side.
    /// </summary>
    public EthicViewRulesDefinition PositiveRules { get; set; } = new();
    /// <summary>
    /// Stated separately from the positive side, so the two sides may move opinion differently.
    /// </summary>
    public EthicViewRulesDefinition NegativeRules { get; set; } = new();
}
