using System.Text.Json.Serialization;

namespace Game.Content;

// JSON serialization context for all content document types.
// Source-gen context is compiled into the app (Native AOT compatible).
[JsonSourceGenerationOptions(
    PropertyNamingPolicy         = JsonKnownNamingPolicy.CamelCase,
    UnmappedMemberHandling       = JsonUnmappedMemberHandling.Disallow,
    AllowDuplicateProperties     = false,
    RespectNullableAnnotations   = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext;
