using System.Text.Json.Serialization;

namespace Game.Content;

// INVARIANT: faction insight content is presentation-only. Insight facts reference existing
// relations, stations, vessel classes, research ids, and trait ids; content never authors prose.

public sealed record FactionInsightRulesDefinition
{
    [JsonInclude]
    public required FactionInsightContact[] Contacts { get; init; }

    [JsonInclude]
    public required FactionInsightTierDefinition[] Tiers { get; init; }
}

/// <summary>
/// Each tier pairs an insight level with the facts revealed at that level. HintKey is optional and
/// may be null.
/// </summary>
public sealed record FactionInsightTierDefinition
{
    [JsonInclude]
    public required FactionInsightLevel Level { get; init; }

    [JsonInclude]
    public required FactionInsightFact[] Facts { get; init; }

    [JsonInclude]
    public string? HintKey { get; init; }
}
