namespace Game.Content;

/// <summary>The condition a research breakthrough sets.</summary>
public sealed record ResearchBreakthroughDefinition
{
    /// <summary>What is counted.</summary>
    public required ResearchBreakthroughKind Kind { get; init; }

    /// <summary>How many are needed, at least; <i>1</i> by default.</summary>
    public int Count { get; set; } = 1;

    /// <summary>The target id, for kinds that name one.</summary>
    public string? TargetId { get; init; }

    /// <summary>The building family, for kinds that count buildings.</summary>
    public BuildingFamily? Family { get; init; }

    /// <summary>The percentage, for kinds that measure one.</summary>
    public int? Percent { get; init; }
}
