using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Source-generated serializer context for all Content.Schema types.
/// Eliminates reflection-based serialization for faster JSON parsing.
/// </summary>
[JsonSourceGenerationOptions(
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
	AllowDuplicateProperties = false,
	RespectNullableAnnotations = true
)]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(ColorGradeFile))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
internal sealed partial class ContentJsonContext : JsonSerializerContext;
