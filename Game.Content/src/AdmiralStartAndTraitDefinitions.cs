/*
 * Plain content records: one places an admiral character in a fleet with an experience range and
 * trait ids, and the other defines a trait with localisation keys, an icon, a kind and its
 * effects. Starts refer to traits, and traits to their opposites, only through string ids.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Game.Content;
namespace Game.Content;

public sealed record AdmiralStartDefinition {
    public required string CharacterId { get; init; }
    public required string FleetId { get; init; }
    public required IntRangeDefinition Experience { get; init; }
    public string[] TraitIds { get; set; } = Array.Empty<string>();
}

public sealed record AdmiralTraitDefinition {
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public required string CauseKey { get; init; }
    public required AdmiralTraitKind Kind { get; init; }
    public bool Bad { get; init; }
    public required string IconSprite { get; init; }
    public AdmiralDeed? Deed { get; init; }
    public int[] Thresholds { get; set; } = Array.Empty<int>();
    /// <summary>
    /// Defaults to 1 when content leaves it out.
    /// </summary>
    public int Weight { get; init; } = 1;
    public string? OppositeId { get; init; }
    public required AdmiralEffectDefinition[] Effects { get; init; }
}
