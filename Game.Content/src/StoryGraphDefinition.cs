/*
 * Records pairing a story chapter id or briefing text key with conditions that default to an empty
 * array.
 */
namespace Game.Content;

public sealed record StoryAlternativeDefinition
{
    public required string ChapterId { get; init; }
    public StoryConditionDefinition[] Conditions { get; set; } = [];
}

public sealed record StoryBriefingDefinition
{
    public required string TextKey { get; init; }
    public StoryConditionDefinition[] Conditions { get; set; } = [];
}
