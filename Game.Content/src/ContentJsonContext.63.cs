using Engine.Files;
using Engine.Math;
using System.Collections.Concurrent;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Game.Content 
{
	[JsonSourceGenerationOptions(
		PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
		UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
		AllowDuplicateProperties = false,
		RespectNullableAnnotations = true
	)]
	[JsonSerializable(typeof(ContentDocument))]
	[JsonSerializable(typeof(ModManifest))]
	[JsonSerializable(typeof(TextDocument))]
	[JsonSerializable(typeof(TextLanguageManifest))]
	[JsonSerializable(typeof(BattleControlKeysDefinition))]
	[JsonSerializable(typeof(ColorGradeFile))]
	internal sealed partial class ContentJsonContext : JsonSerializerContext {
	}
}
