/*
 * Holds three PositionDefinition values, named Position, Size and Color, which are set by the
 * constructor or by init and read back one at a time or all together by deconstruction.
 */
namespace Game.Content;

/// <summary>
/// Because this is a record, two instances are equal when their Position, Size and Color are each
/// equal.
/// </summary>
public sealed record AsteroidDustDefinition
{
    public AsteroidDustDefinition(PositionDefinition Position, PositionDefinition Size, PositionDefinition Color)
    {
        this.Position = Position;
        this.Size = Size;
        this.Color = Color;
    }

    public PositionDefinition Position {get;init;}
    public PositionDefinition Size {get;init;}
    public PositionDefinition Color {get;init;}

    /// <summary>
    /// Outputs come in constructor order, so var (p, s, c) = dust reverses new
    /// AsteroidDustDefinition(p, s, c).
    /// </summary>
    public void Deconstruct(out PositionDefinition Position, out PositionDefinition Size, out PositionDefinition Color)
    {
        Position = this.Position;
        Size = this.Size;
        Color = this.Color;
    }
}
