namespace Game.Content;

using Engine.Files;
using Engine.Text;
using System.Text.Json.Serialization;

/// <summary>
/// json source-generation context - registers every content json type so the loader's trimming safe
/// deserialize avoids reflection.
/// </summary>
[JsonSerializable( typeof( ContentDocument ) )]
[JsonSerializable( typeof( ModManifest ) )]
[JsonSerializable( typeof( TextDocument ) )]
[JsonSerializable( typeof( TextLanguageManifest ) )]
[JsonSerializable( typeof( BattleControlKeysDefinition ) )]
[JsonSerializable( typeof( ColorGradeFile ) )]
[JsonSourceGenerationOptions(
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
	AllowDuplicateProperties = false,
	RespectNullableAnnotations = true )]
internal sealed partial class ContentJsonContext : JsonSerializerContext {
}
