using System.Text.Json.Serialization;
namespace Game.Content;
[System.Text.Json.Serialization.JsonSerializable(typeof(object[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(VisualGenerationDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(PlanetDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(MapSceneDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ModelDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(TextureFingerprint[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ModelModuleDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ShipKitDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(FactionDesignFingerprint[]))]
internal sealed partial class GenerationFingerprintJsonContext:JsonSerializerContext{}
