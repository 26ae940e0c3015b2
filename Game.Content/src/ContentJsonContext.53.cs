using System.Buffers;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <summary>
    /// Source-generated serializer context for all JSON types used in the game.
    /// Eliminates reflection in JsonSerializer.Serialize/Deserialize calls.
    /// </summary>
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
    internal sealed partial class ContentJsonContext : JsonSerializerContext { }
}
