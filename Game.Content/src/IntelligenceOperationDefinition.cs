/*
 * Describes one espionage operation with values set at initialisation. IntelligenceContentRules
 * limits Cost and Turns and requires ShutdownTurns above zero exactly when Effect is
 * SabotageShipyard.
 */
namespace Game.Content;

/// <summary>An author-defined espionage capability and its authoritative campaign effect.</summary>
public sealed record IntelligenceOperationDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required IntelligenceEffect Effect { get; init; }
    public required int Cost { get; init; }
    public required int Turns { get; init; }
    public int DetectionPercent { get; init; }
    public int ShutdownTurns { get; init; }
}
