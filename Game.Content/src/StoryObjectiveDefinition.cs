/*
 * Describes one encounter objective as plain data: its kind, optional target, count, turn limit,
 * and the effects for reward or failure, both of which start as empty arrays.
 */
namespace Game.Content;

/// <summary>A single objective that must (or may) be completed within an encounter.</summary>
public sealed record StoryObjectiveDefinition
{
    public required string             Id         { get; init; }
    public required string             TitleKey   { get; init; }
    public required StoryObjectiveKind Kind       { get; init; }
    public string?                     TargetId   { get; init; }
    /// <summary>
    /// Defaults to one, while TurnLimit is zero unless set.
    /// </summary>
    public int                         Count      { get; set; } = 1;
    public int                         TurnLimit  { get; init; }
    public bool                        Optional   { get; init; }
    public bool                        AlliesCount{ get; init; }
    public StoryEffectDefinition[]     RewardEffects { get; set; } = [];
    public StoryEffectDefinition[]     FailEffects   { get; set; } = [];
}
