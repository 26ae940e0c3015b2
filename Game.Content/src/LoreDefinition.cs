/*
 * Immutable lore content records: each entry links to a topic by TopicId, and all player-visible
 * text is held as keys rather than literal strings. The backstory comes from a separate definition
 * type.
 */
namespace Game.Content;

public sealed record LoreDefinition : IContentDefinition
{
    public const string RulesId = "twspace.lore";
    public required string Id { get; init; }
    public required LoreTopicDefinition[] Topics { get; init; }
    public required LoreEntryDefinition[] Entries { get; init; }
    public required FactionBackstoryDefinition Backstory { get; init; }
}
public sealed record LoreTopicDefinition { public required string Id { get; init; } public required string NameKey { get; init; } public required string TextKey { get; init; } }
public sealed record LoreEntryDefinition { public required string Id { get; init; } public required string TopicId { get; init; } public required string TitleKey { get; init; } public required string TextKey { get; init; } }
