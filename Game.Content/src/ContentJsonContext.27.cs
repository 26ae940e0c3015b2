using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Engine.Files;
using Engine.Files.Json;

using Game.Serialization;
using Game.Physics;
using Game.Model.Arenas;
using Game.Model;
using Game.Agents;
using Game.Agents.Control;
using Game.Agents.Control.AI;
using Game.Messages;
using Game.Factions;
using Game.Economy;
using Game.Rendering;
using Game.Audio;
using Game.Map;
using Game.Serialization.Assets;
using Game.Serialization.Values;
using Game.View.Battles;

using static System.Text.Json.JsonSerializer;

namespace Game.Content;

[JsonSourceGenerationOptions(
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
	AllowDuplicateProperties = false,
	RespectNullableAnnotations = true,
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext;
