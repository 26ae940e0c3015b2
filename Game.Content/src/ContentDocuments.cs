/*
 * Defines the text document shape and a source-generated System.Text.Json context for it and other
 * content types. The context reads camelCase names and rejects unknown members and duplicate
 * properties.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Engine.Files;


namespace Game.Content;


/// <summary>
/// Maps each key to its TextDefinition, read as a single JSON object.
/// </summary>
public sealed record TextDocument
(
	Dictionary<string, TextDefinition> Values
);



[JsonSourceGenerationOptions
(
	RespectNullableAnnotations = true,
	UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
	AllowDuplicateProperties = false
)]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]		
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext {};
