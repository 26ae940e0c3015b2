namespace Game.Content;

[System.Text.Json.Serialization.JsonSourceGenerationOptions(
    PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
    UnmappedMemberHandling = System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow,
    AllowDuplicateProperties = false,
    RespectNullableAnnotations = true)]
[System.Text.Json.Serialization.JsonSerializable(typeof(ContentDocument))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ModManifest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(TextDocument))]
[System.Text.Json.Serialization.JsonSerializable(typeof(TextLanguageManifest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(BattleControlKeysDefinition))]
[System.Text.Json.Serialization.JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
