/*
 * Records how a child module attaches to a parent: its position, a rotation that defaults to
 * identity, a scale that defaults to 1, a mirror flag and a list of parent orientations.
 */
namespace Game.Content;

public sealed record ShipModuleConnection
{
    public required string ParentModuleId { get; init; }
    public required string ChildModuleId { get; init; }
    public PositionDefinition Position { get; init; }
    public QuaternionDefinition Rotation { get; set; } = new(0, 0, 0, 1);
    public float Scale { get; set; } = 1f;
    public bool Mirrored { get; init; }
    public QuaternionDefinition[] ParentOrientations { get; set; } = System.Array.Empty<QuaternionDefinition>();
}
