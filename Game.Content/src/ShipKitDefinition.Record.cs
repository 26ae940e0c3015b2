/*
 * Holds one kit's content data: module ids grouped by role, connection and overlap lists, module
 * limits, ratio ranges, proportions and part and length bounds, with a parallel set of
 * Large-prefixed values. Members marked required must be given in the object initializer. Optional
 * arrays start empty and numeric bounds have defaults. ModuleIds flattens several of the id arrays
 * into one list without duplicates.
 */
namespace Game.Content;

/// <summary>
/// Record equality compares the array members by reference, so two kits with equal but separately
/// built arrays are not equal.
/// </summary>
public sealed record ShipKitDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public string NameKey { get; init; }
    public required string[] Hulls { get; init; }
    /// <summary>
    /// Set-accessor members can be replaced after construction, unlike the init-only ones above and
    /// below.
    /// </summary>
    public string[] PrimaryHulls { get; set; } = [];
    public ShipHullRootDefinition[] HullRoots { get; set; } = [];
    public ShipHullRootDefinition[] LargeHullRoots { get; set; } = [];
    public required string[] Engines { get; init; }
    public string[] Bows { get; set; } = [];
    public string[] Sterns { get; set; } = [];
    public string[] EndCaps { get; set; } = [];
    public string[] Armour { get; set; } = [];
    public string[] Decks { get; set; } = [];
    public string[] Wings { get; set; } = [];
    public string[] RequiredLateralWings { get; set; } = [];
    public ShipRequiredModule[] RequiredStructure { get; set; } = [];
    public required string[] LargeRequiredLateralWings { get; init; }
    public string[] Equipment { get; set; } = [];
    public string[] Turrets { get; set; } = [];
    public ShipModuleConnection[] Connections { get; set; } = [];
    public ShipModuleConnection[] KnownOverlaps { get; set; } = [];
    public ShipModuleLimit[] ModuleLimits { get; set; } = [];
    public string[] PrimaryEngines { get; set; } = [];
    public string[] EngineHousings { get; set; } = [];
    /// <summary>
    /// These ranges apply whenever content leaves them out: 0.25 to 5 here and 0.02 to 1 below.
    /// </summary>
    public FloatRangeDefinition LengthBreadthRatio { get; set; } = new(0.25f, 5f);
    public FloatRangeDefinition HeightLengthRatio { get; set; } = new(0.02f, 1f);
    public required FloatRangeDefinition LargeLengthBreadthRatio { get; init; }
    public required FloatRangeDefinition LargeHeightLengthRatio { get; init; }
    public required ShipHullProportion[] HullProportions { get; init; }
    public required ShipHullProportion[] LargeHullProportions { get; init; }
    public required PositionDefinition MaximumExtentsInHullLengths { get; init; }
    public float StructuralPartFraction { get; set; } = 0.6f;
    public required float LargeStructuralPartFraction { get; init; }
    public required float MinimumHullLengthFraction { get; init; }
    public required float LargeMinimumHullLengthFraction { get; init; }
    public required float MinimumHullFootprintFraction { get; init; }
    public required float LargeMinimumHullFootprintFraction { get; init; }
    public int MinimumParts { get; set; } = 8;
    public int MaximumParts { get; set; } = 64;
    public float MinimumLengthMeters { get; init; }
    public float MaximumLengthMeters { get; set; } = 10001;
    public string ReferenceModelId { get; init; }

    /// <summary>
    /// Only Hulls, Bows, Sterns, EndCaps, Armour, Engines, Decks, Wings and Equipment are included.
    /// Ids match case-sensitively, so Hulls ["a"] and Engines ["a","A"] yield "a" and "A". A null
    /// array makes Concat throw.
    /// </summary>
    public IEnumerable<string> ModuleIds()
        => Hulls.Concat(Bows)
           .Concat(Sterns)
           .Concat(EndCaps)
           .Concat(Armour)
           .Concat(Engines)
           .Concat(Decks)
           .Concat(Wings)
           .Concat(Equipment)
           .Distinct(StringComparer.Ordinal);
}
