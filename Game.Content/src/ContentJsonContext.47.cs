namespace Game.Content;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}
