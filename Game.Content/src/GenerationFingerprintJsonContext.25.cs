using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Source-generated System.Text.Json metadata for the game's content-owned serialization
/// graphs.
/// </summary>
[JsonSerializable(typeof(VisualGenerationDefinition[]))]
[JsonSerializable(typeof(PlanetDefinition[]))]
[JsonSerializable(typeof(MapSceneDefinition[]))]
[JsonSerializable(typeof(ModelDefinition[]))]
[JsonSerializable(typeof(TextureFingerprint[]))]
[JsonSerializable(typeof(ModelModuleDefinition[]))]
[JsonSerializable(typeof(ShipKitDefinition[]))]
[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
[JsonSerializable(typeof(FactionDesignFingerprint[]))]
[JsonSerializable(typeof(object[]))]
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext;
