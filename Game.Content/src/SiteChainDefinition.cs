/*
 * Immutable record describing a site chain by id, text keys, topic and its step kind ids.
 */
namespace Game.Content;

public sealed record SiteChainDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required string TopicId { get; init; }
    public required string[] StepKindIds { get; init; }
}
