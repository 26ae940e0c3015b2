/*
 * Holds one site kind's contact tuning values as read from content. ContactRules.Validate bounds
 * them: most must fall in 1 to 100, while ForceMinimumUnits, ResearchTurns and AiPoints get
 * separate ranges.
 */
namespace Game.Content;

public sealed record ContactDefinition
{
    public required int ObserveProgress { get; init; }
    public required int TalkProgress { get; init; }
    public required int TalkTrust { get; init; }
    public required int ObserveAwareness { get; init; }
    public required int TalkAwareness { get; init; }
    public required int AwarenessPerTurn { get; init; }
    public required int SuspicionAwareness { get; init; }
    public required int ObservationTrustLoss { get; init; }
    public required int TalkRequiredProgress { get; init; }
    public required int IntegrationProgress { get; init; }
    public required int IntegrationTrust { get; init; }
    public required int ForceProgress { get; init; }
    /// <summary>
    /// Must be 1 to 50, outside the 1 to 100 check.
    /// </summary>
    public required int ForceMinimumUnits { get; init; }
    public required int PeacefulStability { get; init; }
    public required int ForcedStability { get; init; }
    /// <summary>
    /// May be zero, at most 5.
    /// </summary>
    public required int ResearchTurns { get; init; }
    public required int AiPoints { get; init; }
}
