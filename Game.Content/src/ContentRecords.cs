/*
 * Content records for research: each tier holds a cost, an open count and a redraw cost, and the
 * rules record holds the fields, the tier list, settlement points and tunable percentages, counts
 * and turn values, most of them with defaults.
 */
namespace Game.Content;

public sealed record ResearchTierDefinition
{
    public required int Cost { get; init; }

    public required int OpenCount { get; init; }

    public required int RedrawCost { get; init; }
}

public sealed record ResearchRulesDefinition : IContentDefinition
{
    /// <summary>
    /// Key the research validator uses to find the rules entry in the catalogue.
    /// </summary>
    public const string RulesId = "twspace.research-rules";
    public required string Id { get; init; }

    public required ResearchFieldDefinition[] Fields { get; init; }

    public required ResearchTierDefinition[] Tiers { get; init; }

    public int CostVariationPercent { get; set; } = 15;

    public int CostPercentPerSettlement { get; init; }

    public int RepeatCostPercent { get; set; } = 25;

    public int HandSize { get; set; } = 3;

    public int DiscardWeightPercent { get; set; } = 40;

    public int BreakthroughWeightPercent { get; set; } = 100;

    public int RedrawCooldownTurns { get; set; } = 5;

    public int BasePoints { get; set; } = 2;

    public required int[] PointsPerSettlementLevel { get; init; }

    public int BreakthroughPercent { get; set; } = 45;
}
