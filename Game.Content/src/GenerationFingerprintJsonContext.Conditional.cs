#if ENGINE_FILES_GENERATION_FINGERPRINT_COMPILE
using System.Text.Json.Serialization;

namespace Game.Content
{
/// <summary>
/// Native AOT–safe System.Text.Json source-generated metadata for generation fingerprint definitions.
/// Covers all root and leaf types whose runtime instantiation we control — no reflection needed.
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
}
#endif
