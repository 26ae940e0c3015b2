/*
 * Holds the minimum-to-maximum ranges that vary the ship designs of one class. Each range has a
 * default, and Validate checks every range against its own fixed bounds.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
///     Ranges that vary the ship designs of one class. Each range is validated against fixed bounds.
/// </summary>
public sealed record ShipVarietyDefinition
{
    public FloatRangeDefinition FeaturedShare { get; set; } = new(Minimum: 0.25f, Maximum: 0.45f);

    public FloatRangeDefinition FeaturedWeight { get; set; } = new(Minimum: 3f, Maximum: 6f);

    public FloatRangeDefinition FitTolerance { get; set; } = new(Minimum: 0.3f, Maximum: 0.7f);

    public FloatRangeDefinition SecondaryStackPresence { get; set; } = new(Minimum: 0.3f, Maximum: 0.65f);

    public FloatRangeDefinition TileSpacing { get; set; } = new(Minimum: 1f, Maximum: 1.6f);

    public FloatRangeDefinition TilePresence { get; set; } = new(Minimum: 0.5f, Maximum: 0.9f);

    internal void Validate(string source)
    {
        // Each check passes the source, a dotted key naming the setting, and hard bounds. The
        // defaults above fall inside those bounds; for example, FeaturedWeight's default of 3 to 6
        // lies within 1 to 20.
        FeaturedShare.Validate(source, "ships.variety.featuredShare", minimum: 0.05f, maximum: 1);
        FeaturedWeight.Validate(source, "ships.variety.featuredWeight", minimum: 1, maximum: 20);
        FitTolerance.Validate(source, "ships.variety.fitTolerance", minimum: 0.01f, maximum: 2);
        SecondaryStackPresence.Validate(source, "ships.variety.secondaryStackPresence", minimum: 0, maximum: 1);
        TileSpacing.Validate(source, "ships.variety.tileSpacing", minimum: 1, maximum: 3);
        TilePresence.Validate(source, "ships.variety.tilePresence", minimum: 0.1f, maximum: 1);
    }
}
