/*
 * Holds nine string-keyed lookup tables, one for each kind of generation definition or
 * fingerprint, all matching keys without regard to case.
 */
namespace Game.Content;

internal sealed class GenerationFingerprintCatalog
{
    /// <summary>
    /// Ordinal ignore-case keys make "Hull" and "HULL" the same entry, so a second Add with a case
    /// variant throws while indexer assignment overwrites.
    /// </summary>
    public Dictionary<string, VisualGenerationDefinition> Visuals { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, PlanetDefinition> Planets { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, MapSceneDefinition> MapScenes { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, ModelDefinition> Models { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, TextureFingerprint> Textures { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, ModelModuleDefinition> Modules { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, ShipKitDefinition> ShipKits { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, ShipSegmentCatalogDefinition> ShipSegmentCatalogs { get; } = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Only the dictionary references are fixed; any holder of the catalog can add, replace or
    /// remove entries.
    /// </summary>
    public Dictionary<string, FactionDesignFingerprint> Factions { get; } = new(StringComparer.OrdinalIgnoreCase);
}
