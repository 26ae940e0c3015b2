using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Trimmed-publish source-generation context for the manifest's JSON-serialised
/// fingerprint rows. Covers (a) the interaction-catalogue <c>object[]</c>
/// fingerprint bodies (visual-generation and planet/model-library definitions);
/// and (b) the same <c>ModelDefinition[]</c> / <c>ModelModuleDefinition[]</c> shapes
/// as <see cref="GameDefinitionJsonContext"/> so interaction-model fingerprinting
/// matches the compile-tool's <c>JsonSerializerContext</c> (runtime reflection
/// cannot re-serialise these rows in an installed game).
/// </summary>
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
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
{
}
