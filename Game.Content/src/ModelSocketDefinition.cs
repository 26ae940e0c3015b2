/*
 * Record of a socket's required id, kind, position and rotation, each set only at initialization.
 */
namespace Game.Content;

public sealed record ModelSocketDefinition
{
    public required string Id { get; init; }
    public required string Kind { get; init; }

    public required PositionDefinition Position { get; init; }

    public required QuaternionDefinition Rotation { get; init; }
}
