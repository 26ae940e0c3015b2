#pragma warning disable CS1591

namespace Game.Content;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ContentDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ModManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(TextDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(TextLanguageManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(BattleControlKeysDefinition))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext;
