namespace Game.Content;

/// <summary>One debt rule for the chosen player faction.</summary>
public sealed record FactionPlayerBankruptcyDefinition(int EventChancePercent)
{
    /// <summary>Elapsed turns before a living humanitarian may receive an aid prompt.</summary>
    public int FirstAidTurn { get; init; } = 5;

    /// <summary>Likelihood on later turns, reduced by any promised help.</summary>
    public int AidPromptChancePercent { get; init; } = 35;

    /// <summary>Stock lost by each mining or orbital facility at takeover, unless salvage arrives.</summary>
    public int BuildingCollapsePercent { get; init; } = 15;

    /// <summary>Population lost by each affected station at takeover, unless salvage arrives.</summary>
    public int PopulationCollapsePercent { get; init; } = 2;

    /// <summary>Premises lost by each affected station at takeover, unless salvage arrives.</summary>
    public int PropertyCollapsePercent { get; init; } = 5;

    /// <summary>Ships lost from the tangible fleet at takeover.</summary>
    public int FleetCollapsePercent { get; init; } = 10;
}
