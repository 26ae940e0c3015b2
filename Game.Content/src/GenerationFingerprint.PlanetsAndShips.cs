/*
 * Computes content fingerprints for generated planet and ship outputs. Each public method checks
 * its arguments and packs them, with a schema version and a fixed signature string, into a payload
 * record. The record's compact JSON is then hashed with SHA-256. Collections are first sorted by
 * Id with ordinal comparison, so one set of inputs gives one fingerprint whatever order the caller
 * enumerates them in. The planet visual fingerprint also embeds a separate fingerprint of its
 * shader variation, computed the same way.
 */
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

internal static partial class GenerationFingerprint
{
    /// <summary>
    /// Goes into every payload, so raising it changes every fingerprint this file produces even
    /// when no definition changed.
    /// </summary>
    private const int SchemaVersion = 1;

    /// <summary>
    /// The hash covers the exact serialized bytes, so turning indentation on would change every
    /// fingerprint. With the resolver set to the source-generated context, payload records and
    /// their property types must be known to that context in order to serialize.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new()
    {
        WriteIndented = false,
        TypeInfoResolver = GenerationFingerprintJsonContext.Default
    };

    public static string PlanetVisual(PlanetDefinition definition, PlanetShaderVariationDefinition shaderVariation, PlanetVisualCatalog catalog)
    {
        ArgumentNullException.ThrowIfNull(definition);
        ArgumentNullException.ThrowIfNull(shaderVariation);
        ArgumentNullException.ThrowIfNull(catalog);

        // The variation appears twice: once as the full object and once as its own fingerprint.
        // The catalog contributes only its Seed, so other catalog contents leave this fingerprint
        // unchanged.
        return Hash(new PlanetVisualFingerprintPayload(
            SchemaVersion,
            definition,
            shaderVariation,
            PlanetShaderVariationFingerprint(shaderVariation),
            catalog.Seed,
            PlanetShaderSignature));
    }

    public static string PlanetMesh(
        PlanetDefinition definition,
        float maximumAltitudeOffsetU,
        int heightmapWidth,
        int heightmapHeight,
        int usedHeightmapWidth,
        int usedHeightmapHeight)
    {
        ArgumentNullException.ThrowIfNull(definition);
        // Negative, NaN and infinite offsets throw: 2.5f passes, -1f fails the first test and
        // float.NaN fails IsFinite. -0.0f compares equal to 0.0f and is accepted.
        if (maximumAltitudeOffsetU < 0.0f || !float.IsFinite(maximumAltitudeOffsetU))
            throw new ArgumentOutOfRangeException(nameof(maximumAltitudeOffsetU), maximumAltitudeOffsetU, "The planet mesh altitude offset must be finite and non-negative.");
        if (heightmapWidth <= 0)
            throw new ArgumentOutOfRangeException(nameof(heightmapWidth), heightmapWidth, "The planet heightmap width must be positive.");

        if (heightmapHeight <= 0)
            throw new ArgumentOutOfRangeException(nameof(heightmapHeight), heightmapHeight, "The planet heightmap height must be positive.");
        // The used size must lie within the baked heightmap. With a baked width of 2048, used
        // widths 1 to 2048 pass, while 0 or 2049 throw; the height check below works the same way.
        if (usedHeightmapWidth <= 0 || usedHeightmapWidth > heightmapWidth)
            throw new ArgumentOutOfRangeException(nameof(usedHeightmapWidth), usedHeightmapWidth, "The used planet heightmap width must be positive and no larger than the baked width.");

        if (usedHeightmapHeight <= 0 || usedHeightmapHeight > heightmapHeight)
            throw new ArgumentOutOfRangeException(nameof(usedHeightmapHeight), usedHeightmapHeight, "The used planet heightmap height must be positive and no larger than the baked height.");

        return Hash(new PlanetMeshFingerprintPayload(
            SchemaVersion,
            definition,
            maximumAltitudeOffsetU,
            heightmapWidth,
            heightmapHeight,
            usedHeightmapWidth,
            usedHeightmapHeight,
            PlanetMeshSignature));
    }

    public static string ShipKitVisual(ShipKitDefinition kit, IEnumerable<ModelDefinition> models, IEnumerable<TextureFingerprint> textures)
    {
        ArgumentNullException.ThrowIfNull(kit);
        ArgumentNullException.ThrowIfNull(models);
        ArgumentNullException.ThrowIfNull(textures);

        // OrderBy is deferred, so the sort runs only when Hash serializes the payload. The sort is
        // stable, so entries that share an Id keep the caller's relative order, and that order
        // still affects the hash.
        return Hash(new ShipKitVisualFingerprintPayload(
            SchemaVersion,
            kit,
            models.OrderBy(static m => m.Id, StringComparer.Ordinal),
            textures.OrderBy(static texture => texture.Id, StringComparer.Ordinal),
            ShipKitVisualSignature));
    }

    public static string ShipKitCollision(
        ShipKitDefinition kit,
        IEnumerable<ModelDefinition> models,
        IEnumerable<ModelModuleDefinition> modules,
        ShipSegmentCatalogDefinition catalog,
        IEnumerable<FactionDesignFingerprint> factions,
        IEnumerable<TextureFingerprint> textures)
    {
        ArgumentNullException.ThrowIfNull(kit);
        ArgumentNullException.ThrowIfNull(models);
        ArgumentNullException.ThrowIfNull(modules);
        ArgumentNullException.ThrowIfNull(catalog);
        ArgumentNullException.ThrowIfNull(factions);
        ArgumentNullException.ThrowIfNull(textures);

        // Unlike ShipKitVisual, this payload also covers modules, the segment catalog and faction
        // designs. A change to any of these alters the collision fingerprint while leaving the
        // visual one as it was.
        return Hash(new ShipKitCollisionFingerprintPayload(
            SchemaVersion,
            kit,
            models.OrderBy(static m => m.Id, StringComparer.Ordinal),
            modules.OrderBy(static m => m.Id, StringComparer.Ordinal),
            catalog,
            factions.OrderBy(static f => f.Id, StringComparer.Ordinal),
            textures.OrderBy(static texture => texture.Id, StringComparer.Ordinal),
            ShipKitCollisionSignature));
    }

    /// <summary>
    /// The null checks are inline throw expressions, which run while the payload record is being
    /// built, before any hashing.
    /// </summary>
    public static string ShipCollection(ShipSegmentCatalogDefinition catalog, IEnumerable<FactionDesignFingerprint> factions)
        => Hash(new ShipCollectionFingerprintPayload(
            SchemaVersion,
            catalog ?? throw new ArgumentNullException(nameof(catalog)),
            (factions ?? throw new ArgumentNullException(nameof(factions))).OrderBy(static f => f.Id, StringComparer.Ordinal),
            ShipCollectionSignature));

    /// <summary>
    /// Produces the value PlanetVisual stores in ShaderVariationFingerprint. Its own signature
    /// keeps it apart from other fingerprint kinds built over the same data.
    /// </summary>
    private static string PlanetShaderVariationFingerprint(PlanetShaderVariationDefinition value)
     => Hash(new PlanetShaderVariationFingerprintPayload(SchemaVersion, value, PlanetShaderVariationFingerprintSignature));

    /// <summary>
    /// Each names the generator its fingerprint keys, so two kinds of output never share a key even
    /// for the same definitions; changing one rebuilds only that kind.
    /// </summary>
    private const string PlanetShaderSignature = "planet-shader";
    private const string PlanetMeshSignature = "planet-mesh";
    private const string ShipKitVisualSignature = "ship-kit-visual";
    private const string ShipKitCollisionSignature = "ship-kit-collision";
    private const string ShipCollectionSignature = "ship-collection";
    private const string PlanetShaderVariationFingerprintSignature = "planet-shader-variation";

    /// <summary>Upper-case hex SHA-256 of the payload's JSON, the same form Calculate gives.</summary>
    private static string Hash<T>(T payload)
        => Convert.ToHexString(SHA256.HashData(JsonSerializer.SerializeToUtf8Bytes(payload, JsonOptions)));
}

/// <summary>
/// The property names and parameter order of these records shape the JSON text and therefore the
/// hash. Renaming or reordering a parameter changes every fingerprint of that kind.
/// </summary>
internal sealed record PlanetVisualFingerprintPayload(int SchemaVersion, PlanetDefinition Planet,
    PlanetShaderVariationDefinition ShaderVariation, string ShaderVariationFingerprint, int CatalogSeed, string Signature);

internal sealed record PlanetMeshFingerprintPayload(int SchemaVersion, PlanetDefinition Planet, float MaximumAltitudeOffsetU,
    int HeightmapWidth, int HeightmapHeight, int UsedHeightmapWidth, int UsedHeightmapHeight, string Signature);

internal sealed record ShipKitVisualFingerprintPayload(int SchemaVersion, ShipKitDefinition Kit, IEnumerable<ModelDefinition> Models,
    IEnumerable<TextureFingerprint> Textures, string Signature);

internal sealed record ShipKitCollisionFingerprintPayload(int SchemaVersion, ShipKitDefinition Kit, IEnumerable<ModelDefinition> Models,
    IEnumerable<ModelModuleDefinition> Modules, ShipSegmentCatalogDefinition Catalog, IEnumerable<FactionDesignFingerprint> Factions,
    IEnumerable<TextureFingerprint> Textures, string Signature);

internal sealed record ShipCollectionFingerprintPayload(int SchemaVersion, ShipSegmentCatalogDefinition Catalog,
    IEnumerable<FactionDesignFingerprint> Factions, string Signature);

internal sealed record PlanetShaderVariationFingerprintPayload(int SchemaVersion, PlanetShaderVariationDefinition ShaderVariation, string Signature);
