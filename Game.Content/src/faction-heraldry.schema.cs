/*
 * Describes a faction's heraldry as three texture ids and four colors, plus border and emblem
 * placement values that fall back to defaults when omitted.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

// INVARIANT: heraldry is client presentation data only.

public sealed record FactionHeraldryDefinition
{
    /// <summary>
    /// Required members must be supplied when the record is created, so JSON that lacks them fails
    /// deserialization.
    /// </summary>
    [JsonInclude]
    public required string ShapeTextureId { get; init; }

    [JsonInclude]
    public required string PatternTextureId { get; init; }

    [JsonInclude]
    public required string EmblemTextureId { get; init; }

    [JsonInclude]
    public required ColorDefinition Primary { get; init; }

    [JsonInclude]
    public required ColorDefinition Secondary { get; init; }

    [JsonInclude]
    public required ColorDefinition Emblem { get; init; }

    [JsonInclude]
    public required ColorDefinition Border { get; init; }

    /// <summary>
    /// Unlike the init-only members, these defaulted members have setters and can be changed after
    /// creation.
    /// </summary>
    [JsonInclude]
    public int BorderStyle { get; set; } = 1;

    [JsonInclude]
    public float BorderWidth { get; set; } = 0.018f;

    [JsonInclude]
    public float EmblemScale { get; set; } = 0.62f;

    /// <summary>
    /// Defaults to 0, while the vertical offset defaults to -0.06.
    /// </summary>
    [JsonInclude]
    public float EmblemOffsetX { get; init; }

    [JsonInclude]
    public float EmblemOffsetY { get; set; } = -0.06f;

    [JsonInclude]
    public float EmblemRotationDegrees { get; init; }

    [JsonInclude]
    public bool MirrorEmblem { get; init; }
}
