using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// A faction's doctrine: which research fields it prefers and which behaviour
/// it leans toward, so factions read as distinct without hard power gates.
/// </summary>
public sealed record FactionDoctrineDefinition : IContentDefinition
{
    [JsonInclude]
    public required string Id { get; init; }

    [JsonInclude]
    public required FactionDoctrineKind Kind { get; init; }

    [JsonInclude]
    public required string NameKey { get; init; }

    [JsonInclude]
    public required string DescriptionKey { get; init; }

    /// <summary>Research ids this faction prefers.</summary>
    [JsonInclude]
    public required string[] ResearchIds { get; init; }

    /// <summary>Behaviour weights; all default 0 (neutral).</summary>
    public FactionDoctrinePreferences Preferences { get; set; } = new();
}

/// <summary>Per-faction strategic lean — higher = this faction prefers more of it.</summary>
public sealed record FactionDoctrinePreferences
{
    [JsonInclude]
    public int Development { get; init; }
    [JsonInclude]
    public int Research { get; init; }
    [JsonInclude]
    public int Expansion { get; init; }
    [JsonInclude]
    public int Trade { get; init; }
    [JsonInclude]
    public int Conquest { get; init; }
    [JsonInclude]
    public int Defence { get; init; }
    [JsonInclude]
    public int Raiding { get; init; }
    [JsonInclude]
    public int Peace { get; init; }
}
