using System.Numerics;

namespace Game.Content;

/// <summary>The posed module used while a ship outline is being selected and validated.</summary>
internal record struct ShipDesignPlacement(
    ModelModuleDefinition Module,
    Vector3 Position,
    float Scale,
    int Parent,
    float Progress,
    bool Mirrored = false)
{
    internal Quaternion Rotation { get; set; } = Quaternion.Identity;

    internal int Depth { get; init; }

    /// <summary>Half the scaled extent of the module's first bounds, before rotation.</summary>
    internal Vector3 LocalHalfSize =>
        (Vector(Module.Bounds[0].Maximum) - Vector(Module.Bounds[0].Minimum)) * (Scale / 2);

    /// <summary>Half the extent of the rotated bounds along each world axis.</summary>
    internal Vector3 HalfSize
    {
        get
        {
            // The absolute rotation rows give the world-axis extent of a rotated box, so a 45°
            // turn about Z of a 2×2 box yields about 1.41 per axis.
            var rotation = Matrix4x4.CreateFromQuaternion(Rotation);
            var half = LocalHalfSize;
            return Vector3.Abs(new Vector3(rotation.M11, rotation.M12, rotation.M13)) * half.X +
                Vector3.Abs(new Vector3(rotation.M21, rotation.M22, rotation.M23)) * half.Y +
                Vector3.Abs(new Vector3(rotation.M31, rotation.M32, rotation.M33)) * half.Z;
        }
    }

    /// <summary>Moves a module-space point into the ship frame.</summary>
    internal Vector3 TransformPoint(Vector3 point) =>
        Position + Vector3.Transform(point * Scale * new Vector3(Mirrored ? -1 : 1, 1, 1), Rotation);

    /// <summary>Reflects the placement across the ship's centerline.</summary>
    internal ShipDesignPlacement Mirror() => this with
    {
        Position = new(-Position.X, Position.Y, Position.Z),
        Mirrored = !Mirrored,
        Rotation = new(Rotation.X, -Rotation.Y, -Rotation.Z, Rotation.W),
    };

    /// <summary>
    /// These bounds are axis-aligned around the centre of the placed bounds, so they may be larger than the rotated
    /// module itself.
    /// </summary>
    internal Vector3 Minimum => Center - HalfSize;

    internal Vector3 Maximum => Center + HalfSize;

    private Vector3 Center =>
        TransformPoint((Vector(Module.Bounds[0].Minimum) + Vector(Module.Bounds[0].Maximum)) / 2);

    private static Vector3 Vector(PositionDefinition value) => new(value.X, value.Y, value.Z);
}
