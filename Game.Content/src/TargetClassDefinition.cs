/*
 * Content definition of a target class, holding an Id and a name key.
 */
namespace Game.Content;

public sealed record TargetClassDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
}
