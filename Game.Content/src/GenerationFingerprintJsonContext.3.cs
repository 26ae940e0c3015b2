using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Generated, AOT-capable JSON metadata for reusable generation fingerprints.
/// </summary>
[JsonSerializable(typeof(object[]))]
[JsonSerializable(typeof(PlanetDefinition[]))]
[JsonSerializable(typeof(VisualGenerationDefinition[]))]
[JsonSerializable(typeof(MapSceneDefinition[]))]
[JsonSerializable(typeof(ModelDefinition[]))]
[JsonSerializable(typeof(TextureFingerprint[]))]
[JsonSerializable(typeof(ModelModuleDefinition[]))]
[JsonSerializable(typeof(ShipKitDefinition[]))]
[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
[JsonSerializable(typeof(FactionDesignFingerprint[]))]
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext;
