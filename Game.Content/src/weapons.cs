/*
 * Defines the weapon content record and its validation. Validate checks each weapon in turn: name
 * text, beam texture, positive range, damage and beam width, and a range of at least twice the
 * longest ship. It then applies the battle rules and the reload, beam duration, fire arc and
 * colour bounds. The failures raised here throw InvalidDataException naming the entry's source.
 */
using System.IO;

namespace Game.Content;

public sealed record WeaponDefinition : IContentDefinition
{
    public required string Id { get; init; }

    public required string NameKey { get; init; }

    public required float RangeMeters { get; init; }

    public required float Damage { get; init; }

    public required float ReloadSeconds { get; init; }

    public required float FireArcDegrees { get; init; }

    public required float BeamSeconds { get; init; }

    public required float BeamWidthMeters { get; init; }

    public required string BeamTextureId { get; init; }

    public required ColorDefinition Color { get; init; }

    public required string DamageTypeId { get; init; }

    public required WeaponFamily Family { get; init; }

    /// <summary>
    /// Looked up by target armour class with ordinal keys. A missing class counts as 1 in
    /// Effectiveness, and the setter lets the whole dictionary be replaced after creation.
    /// </summary>
    public Dictionary<string, float> ArmourMultipliers { get; set; } = new(StringComparer.Ordinal);

    /// <summary>
    /// Keyed by target class id and indexed directly by HitChance, so each target class needs an
    /// entry or the lookup throws. A value of zero or less means a sure hit.
    /// </summary>
    public required Dictionary<string, float> InaccuracyMeters { get; init; }

    /// <summary>
    /// When set, ProtectionFactor drops shields from its divisor while still counting them in the
    /// pool.
    /// </summary>
    public bool BypassesShields { get; init; }

    public required ProjectileKind Projectile { get; init; }

    public string[] EffectLookIds { get; set; } = [];

    public float ProjectileSpeedMetersPerSecond { get; init; }

    public float SalvoSeconds { get; init; }

    public float InterceptChance { get; init; }

    public float InterceptResistance { get; init; }
}

internal static class WeaponRules
{
    private const float ShortestRangeInShipLengths = 2f;

    internal static void Validate(ContentCatalog content)
    {
        // DefaultIfEmpty makes this 0 when there are no ships, so any positive range passes the
        // length check.
        var longestShip = content.Ships.Entries.Select(ship => ship.Definition.LengthMeters).DefaultIfEmpty()
            .Max();
        foreach (var entry in content.Weapons.Entries)
        {
            var item = entry.Definition;
            content.RequireText(item.NameKey, entry.Source);
            content.Textures.Find(item.BeamTextureId, entry.Source);
            ContentRules.RequirePositive(item.RangeMeters, entry.Source, "weapon rangeMeters");
            // With a 150 m longest ship, the range must reach 300 m.
            if (item.RangeMeters < longestShip * ShortestRangeInShipLengths)
                throw new InvalidDataException(
                    $"{entry.Source}: rangeMeters must be at least {ShortestRangeInShipLengths:0} times the longest ship ({(longestShip * ShortestRangeInShipLengths):0} m).");
            ContentRules.RequirePositive(item.Damage, entry.Source, "weapon damage");
            ContentRules.RequirePositive(item.BeamWidthMeters, entry.Source, "beamWidthMeters");
            BattleContentRules.ValidateWeapon(content, item, entry.Source + " ['" + item.Id + "']");
            // NaN fails every comparison and would slip past the range tests, so the IsFinite
            // checks are needed. BeamSeconds may equal ReloadSeconds but not exceed it.
            if
            (
                !float.IsFinite(item.ReloadSeconds)
                || item.ReloadSeconds < 0.1f
                || item.ReloadSeconds > 120f
                || !float.IsFinite(item.BeamSeconds) || item.BeamSeconds <= 0 || item.BeamSeconds > item.ReloadSeconds
                || !float.IsFinite(item.FireArcDegrees) || item.FireArcDegrees <= 0 || item.FireArcDegrees > 360
                || !float.IsFinite(item.Color.R) || !float.IsFinite(item.Color.G) || !float.IsFinite(item.Color.B)
                || item.Color.R is < 0 or > 1 || item.Color.G is < 0 or > 1 || item.Color.B is < 0 or > 1
            )
                throw new InvalidDataException(entry.Source +
                                               ": use reload 0.1-120 seconds, beam duration up to reload, arc 0-360 degrees, and RGB 0-1.");
        }
    }
}
