using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>A named, descriptive value.</summary>
[GenerateSerializer]
public sealed class NamedText
{
    /// <summary>The display name.</summary>
    public string? Name { get; init; }

    /// <summary>The description.</summary>
    public string? Description { get; init; }
}

/// <summary>The canonical, language-independent document for a text set.</summary>
[GenerateSerializer]
public sealed partial class TextDocument
{
    /// <summary>The schema version (currently 1).</summary>
    [Equatable(0)]
    public int Version { get; init; }

    /// <summary>The set name; must match the containing directory.</summary>
    [Equatable(0)]
    [Unrequired(null)]
    public string? Name { get; init; }

    /// <summary>The canonical section (item id to text).</summary>
    [Equatable(0)]
    public Dictionary<string, NamedText> Sections { get; init; } = [];
}

/// <summary>A per-language manifest declaring the translated sections.</summary>
[GenerateSerializer]
public sealed partial class TextLanguageManifest
{
    /// <summary>The schema version (currently 1).</summary>
    [Equatable(0)]
    public int Version { get; init; }

    /// <summary>The set name, matching the document.</summary>
    [Equatable(0)]
    [Unrequired(null)]
    public string? Name { get; init; }

    /// <summary>The translated sections (item id to text).</summary>
    [Equatable(0)]
    public Dictionary<string, NamedText> Sections { get; init; } = [];
}

/// <summary>The json source generation context for content documents.</summary>
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext;
