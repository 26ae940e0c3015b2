namespace Game.Content;

using System.Text.Json.Serialization;

[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
[JsonSourceGenerationOptions(
	AllowDuplicateProperties = false,
	RespectNullableAnnotations = true,
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow)]
internal sealed partial class ContentJsonContext:JsonSerializerContext { }
