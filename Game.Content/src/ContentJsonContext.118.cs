using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Game.VisualSystem;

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
	[JsonSerializable(typeof(Game.Input.BattleControlKeysDefinition))]
	[JsonSerializable(typeof(ColorGradeFile))]
	internal sealed partial class ContentJsonContext : JsonSerializerContext
	{
	}
}
