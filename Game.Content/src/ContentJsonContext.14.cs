using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Source-generated JSON type metadata for content documents shipped by the app.
/// </summary>
/// <seealso cref="ContentJsonContext"/>
[JsonSourceGenerationOptions(
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
	AllowDuplicateProperties = false,
	RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext;
