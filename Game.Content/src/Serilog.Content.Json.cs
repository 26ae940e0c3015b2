using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using Backsharper;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Engine.Files;
using Game.EarlyAccess;
using Game.Libraries.Graphics;
using Game.Resources;
using Game.Ships;
using Game.Worlds;
using Game.Ships.Definitions.Serialization;
using Game.Worlds.Definitions.Serialization;
using Game.Characters;
using Game.Characters.Definitions;
using Game.Content;
using Game.Items;
using Game.Ships.Definitions;
using Game.Worlds.Definitions;


#nullable enable


namespace Game.Content {
    /// <summary>
    /// Source-generated JSON metadata for all content serialization types.
    /// Eliminates the need for reflection at runtime.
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
    internal sealed partial class ContentJsonContext : JsonSerializerContext {
    }
}
