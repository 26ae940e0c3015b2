using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <summary>
    /// Source-generated JSON metadata for the content DTOs. Property names are
    /// the DTOs' camel-cased defaults; unmapped members and duplicate
    /// properties are rejected, and nullable annotations are respected.
    /// </summary>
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
    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
    }
}
