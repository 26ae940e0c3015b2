namespace Game.Content;

/// <summary>Closing text, shown when its conditions hold.</summary>
public sealed record StoryEpilogueDefinition
{
    public required string                TextKey { get; init; }
    /// <summary>
    /// Starts empty, so an epilogue with no conditions always qualifies to be shown.
    /// </summary>
    public StoryConditionDefinition[]     Conditions { get; set; } = [];
}
