/*
 * Declares the data shapes for generated content: planets, map scenes, models, texture and
 * faction-design fingerprints, and ship module, kit and segment definitions. A source-generated
 * System.Text.Json context registers arrays of these types, so they can be serialized without
 * reflection. The records mostly carry plain values and identity-key strings rather than
 * behaviour, and types refer to one another by key or index.
 */
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Has two values, Project and Transitive; it is not among the types registered with the JSON
/// context below.
/// </summary>
public enum GenerationSource
{
    Project,
    Transitive
}

public abstract record PlanetaryStructure();

/// <summary>
/// Seed is nullable, so a definition can leave the seed unset instead of using zero.
/// </summary>
public record PlanetDefinition(
    string IdentityKey,
    string Name,
    System.Numerics.Vector3 LocalCenter,
    float Radius,
    System.Numerics.Quaternion LocalRotation,
    int? Seed,
    int GenerationVersion);

/// <summary>
/// The parent is described twice, by optional ParentIndex and by ParentIdentityKey, and the record
/// does not check that the two agree.
/// </summary>
public record MapSceneDefinition(
    string IdentityKey,
    string Name,
    int? ParentIndex,
    string ParentIdentityKey,
    System.Numerics.Vector3 TargetLocalPosition,
    float Weight,
    System.Numerics.Vector4 AmbientColor,
    int GenerationVersion);

public record ModelDefinition(
    string IdentityKey,
    string Name,
    int? Seed,
    System.Numerics.Vector3 Scale,
    int GenerationVersion);

/// <summary>
/// Groups the planet and map-scene lists under one name.
/// </summary>
public record VisualGenerationDefinition(
    string Name,
    System.Collections.Generic.List<PlanetDefinition> Planets,
    System.Collections.Generic.List<MapSceneDefinition> MapScenes);

/// <summary>
/// Key is set through the constructor, while the three public fields can be changed later;
/// record-struct equality compares the key and every field.
/// </summary>
public record struct TextureFingerprint(VisualTextureKey Key)
{
    public int PatchSize;
    public bool IsTextureArray;
    public int TraitCount;
}

public record struct ModelModuleDefinition(
    string IdentityKey,   // e.g. "unit/type/noun/affix/Radius0256-Detail031"
    float Radius,
    float DetailRatio);

public record struct ShipKitDefinition(
    string IdentityKey,   // e.g. "type/noun/affix/Sz015"
    float Scale,
    int Modules);

/// <summary>
/// All members are init-only, so values are fixed once the object initializer finishes.
/// </summary>
public record ShipSegmentMeasureDefinition
{
    public float DetailRatio { get; init; }
    public int   HullMasses { get; init; }
    public int   LayerTiers { get; init; }
    public int   PartCount { get; init; }
    public int   Outlets { get; init; }
    public int   SternOutlets { get; init; }
    public int   Housings { get; init; }
    public float EngineSpread { get; init; }
    public float FittingSpacing { get; init; }
}

public record ShipSegmentPartDefinition
{
    /// <summary>
    /// Required members must be set in every object initializer or compilation fails.
    /// </summary>
    public required string ModuleId { get; init; }
    public required PositionDefinition Position { get; init; }
    public required QuaternionDefinition Rotation { get; init; }
    public required float Scale { get; init; }
    public bool Mirrored { get; init; }
    /// <summary>
    /// Unlike the init-only members, Parent has a setter and can be changed after construction; it
    /// defaults to 0 when not set.
    /// </summary>
    public int Parent { get; set; }
}

/// <summary>
/// Ties a list of placed parts to a kit through the ShipKitId string.
/// </summary>
public record ShipSegmentCatalogDefinition(
    string ShipKitId,
    System.Collections.Generic.List<ShipSegmentPartDefinition> Parts);

/// <summary>
/// The three constructor values are fixed at construction, while the counts and hash fields are
/// assigned afterwards; equality compares all of them.
/// </summary>
public record struct FactionDesignFingerprint(string GameObjectName, long VariantLayout, long TemplateIdentity)
{
    public int ShipTypeCount;
    public int DesignCount;
    public int CatalogCount;

    // ── shared table ──────────────────────────────────────────────────────────────────────
    public int ModuleDefinitionCount;   // |unique modules|
    public int ModuleSlotCount;         // Σ RadiusAffix.Count
    public long ModuleVariantLayout;    // hash of all (radius, ratio) keys sorted and concatenated
    public long ModuleTemplateIdentity; // hash of sorted identity key strings

    // ── shared table ───────────────────────────────────────────────────────────────────────
    public int ShipComponentCount;      // |unique components|
    public int ShipFittingCount;        // Σ TypeAffix.Count
    public long KitVariantLayout;       // hash of all scale values sorted and concatenated
    public long SegmentTemplateIdentity; // hash of sorted identity key strings

    // ── shared catalogs ───────────────────────
    public long CatalogVariantLayout;
    public long CatalogTemplateIdentity;
};

[JsonSerializable(typeof(object[]))]
// Worldgen structs & enums
[JsonSerializable(typeof(VisualGenerationDefinition[]))]
[JsonSerializable(typeof(PlanetDefinition[]))]
[JsonSerializable(typeof(MapSceneDefinition[]))]
// Object structs & enums
[JsonSerializable(typeof(ModelDefinition[]))]
[JsonSerializable(typeof(TextureFingerprint[]))]
[JsonSerializable(typeof(ModelModuleDefinition[]))]
[JsonSerializable(typeof(ShipKitDefinition[]))]
[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]

[JsonSerializable(typeof(FactionDesignFingerprint[]))]
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
{
}
