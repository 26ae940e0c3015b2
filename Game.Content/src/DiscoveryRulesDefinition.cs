namespace Game.Content;

/// <summary>
/// Numbers the computer players use to weigh a find. All must be zero or more.
/// </summary>
public sealed record DiscoveryAiDefinition
{
    public required int ExplorationPercent { get; init; }
    /// <summary>
    /// Must be at least 1; the other point values may be 0.
    /// </summary>
    public required int CreditsPerPoint { get; init; }
    public required int ResearchTurnPoints { get; init; }
    public required int SquadronPoints { get; init; }
    public required int SurveyPoints { get; init; }
    public required int StabilityPoints { get; init; }
    public required int RelicPoints { get; init; }
    public required int ChainPoints { get; init; }
    public int LandmarkPoints { get; init; }
    public int RestorationTurnPoints { get; init; }
    public required int HazardPointsPerPercent { get; init; }
    public required int RiskPoints { get; init; }
    /// <summary>
    /// Limited to 0–1000, like ExplorationPercent.
    /// </summary>
    public required int Variation { get; init; }
}

/// <summary>A chain whose finished steps unlock a topic, one lore entry per step finished.</summary>
public sealed record SiteChainDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required string TopicId { get; init; }
    /// <summary>
    /// Two to eight steps. Each must be a kind of weight 0 with no contact, no appearTurn and no
    /// crisis signal, and must belong to only this chain.
    /// </summary>
    public required string[] StepKindIds { get; init; }

    /// <summary>A finished step must cover at least this much of the previous distance.</summary>
    public int GuaranteedApproachPercent { get; init; } = 85;
}
