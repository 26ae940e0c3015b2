/*
 * Holds one asteroid's placement and look as an immutable value: five PositionDefinition values
 * plus an integer shape, compared member by member.
 */
using System;
using Engine.Math;
namespace Game.Content;
public readonly record struct AsteroidInstanceDefinition(PositionDefinition Position, PositionDefinition Scale, PositionDefinition Rotation, PositionDefinition Tumble, PositionDefinition Color, int Shape) : IEquatable<AsteroidInstanceDefinition>
{
    /// <summary>
    /// These explicit init properties take the place of the generated ones and are set from the
    /// same-named constructor parameters, so `with` expressions can still change each one.
    /// </summary>
    public PositionDefinition Position { get; init; } = Position;
    public PositionDefinition Scale { get; init; } = Scale;
    public PositionDefinition Rotation { get; init; } = Rotation;
    public PositionDefinition Tumble { get; init; } = Tumble;
    public PositionDefinition Color { get; init; } = Color;
    public int Shape { get; init; } = Shape;
}
