using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Engine.Math;
using Game.Modes.Battle.State;
using Game.Modes.Sandbox.Map;

namespace Game.Content;

/// <summary>
/// Represents a content json context.
/// We consistently use Disallow to catch any typos.
/// </summary>
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext
{
}
