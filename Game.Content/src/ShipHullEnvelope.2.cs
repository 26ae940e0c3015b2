namespace Game.Content;

/// <summary>
/// Measured proportions of a ship hull.
/// </summary>
public sealed record ShipHullProportion
{
    /// <summary>Longitudinal extent as a multiple of the lateral extent.</summary>
    public required float LengthBreadthRatio{get;init;}
    /// <summary>Vertical extent as a multiple of the longitudinal extent.</summary>
    public required float HeightLengthRatio{get;init;}
    /// <summary>Hull footprint as a fraction.</summary>
    public required float HullFootprintFraction{get;init;}
    /// <summary>Number of structural points used to form the design.</summary>
    public required int StructureParts{get;init;}
    /// <summary>Number of structural points counted as hull.</summary>
    public required int HullParts{get;init;}
}

/// <summary>
/// One authored root for a longitudinal structural-point example.
/// </summary>
public sealed record ShipHullRootDefinition
{
    /// <summary>Structural-point module type.</summary>
    public required string ModuleId{get;init;}
    /// <summary>Complete structural-point rotation.</summary>
    public required QuaternionDefinition Rotation{get;init;}
    /// <summary>Whether this root is mirrored.</summary>
    public bool Mirrored{get;init;}
}
