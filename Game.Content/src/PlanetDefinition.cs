/*
 * Planet definition holding an id and style id, each defaulting to an empty string.
 */
using ENGINE.Simulation;

namespace Game.Content;

public sealed class PlanetDefinition :
    IDefinition,
    IOwnedDefinition,
    IHistoricallyDefinedDefinition,
    IStyleDefinition
{
    public string Id { get; set; } = string.Empty;

    public string StyleId { get; set; } = string.Empty;
}
