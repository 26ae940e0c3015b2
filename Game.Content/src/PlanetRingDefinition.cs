using Engine.Files;

namespace Game.Content;

/// <summary>Describes one planet ring model together with its render colors.</summary>
public sealed record PlanetRingDefinition
{
    /// <summary>
    /// Colors use PositionDefinition, so they share the position type's equality and fields.
    /// </summary>
    public required string ModelId { get; init; }
    /// <summary>
    /// Ring size relative to the planet's diameter.
    /// </summary>
    public required float DiameterRatio { get; init; }
    public required float Opacity { get; init; }
    public required PositionDefinition Color { get; init; }
    public required PositionDefinition OuterColor { get; init; }
    public required float ColorOffset { get; init; }
}
