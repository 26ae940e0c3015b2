using System.Text.Json.Serialization;

namespace Game.Content;

[JsonSerializable(typeof(object[]))]
[JsonSerializable(typeof(VisualGenerationDefinition[]))]
[JsonSerializable(typeof(PlanetDefinition[]))]
[JsonSerializable(typeof(MapSceneDefinition[]))]
[JsonSerializable(typeof(ModelDefinition[]))]
[JsonSerializable(typeof(TextureFingerprint[]))]
[JsonSerializable(typeof(ModelModuleDefinition[]))]
[JsonSerializable(typeof(ShipKitDefinition[]))]
[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
[JsonSerializable(typeof(FactionDesignFingerprint[]))]
[JsonSerializable(typeof(PlanetVisualFingerprintPayload))]
[JsonSerializable(typeof(PlanetMeshFingerprintPayload))]
[JsonSerializable(typeof(ShipKitVisualFingerprintPayload))]
[JsonSerializable(typeof(ShipKitCollisionFingerprintPayload))]
[JsonSerializable(typeof(ShipCollectionFingerprintPayload))]
[JsonSerializable(typeof(PlanetShaderVariationFingerprintPayload))]
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
{
}
