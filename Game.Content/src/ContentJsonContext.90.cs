using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Game.Content.Colors;
using Game.Content.Fonts;
using Game.Content.Language;
using Engine.Files;
using Game.Content.Nodes;
using Game.Content.Nodes.Battle;
using Game.Content.Nodes.Guilds;
using Game.Content.Nodes.Planets;
using Game.Content.Nodes.Scenarios;
using Game.Content.Nodes.Ui;

namespace Game.Content;

/// <summary>Global AOT/Trim-safe JSON contract for content DTOs.</summary>
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
[JsonSourceGenerationOptions(
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
	AllowDuplicateProperties = false,
	RespectNullableAnnotations = true)]
internal sealed partial class ContentJsonContext : JsonSerializerContext;
