/*
 * Immutable record pairing a module id with a minimum count.
 */
namespace Game.Content;

public sealed record ShipRequiredModule(string ModuleId, int MinimumCount);
