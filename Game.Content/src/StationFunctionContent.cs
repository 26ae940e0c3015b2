/*
 * Content records that pair a station function id with its module ids, and a socket kind with an
 * entry kind.
 */
namespace Game.Content;

public sealed record StationFunctionDefinition
{
    public required string Id { get; init; }
    public required string[] ModuleIds { get; init; }
}

public sealed record StationSocketJoinDefinition
{
    public required string SocketKind { get; init; }
    public required string EntryKind { get; init; }
}
