/*
 * Carries the radar territory settings for background, zone fill, edges, claims and panel as an
 * immutable record bound from data. Validate checks the three colours first and then the seven
 * numbers. It throws InvalidDataException at the first value out of range, using the caller's
 * source plus "radarTerritory" as the message prefix.
 */
using System.IO;

namespace Game.Content;

/// <summary>
/// The background panel and its sharply readable zone shapes.
/// </summary>
public sealed record BattleControlRadarTerritoryDefinition
{
    public required ColorDefinition Background { get; init; }

    public required float BackgroundOpacity { get; init; }

    public required float FillOpacity { get; init; }

    public required float EdgeOpacity { get; init; }

    public required float EdgeDp { get; init; }

    public required float ClaimOpacity { get; init; }

    public required float ClaimEdgeOpacity { get; init; }

    public required ColorDefinition Panel { get; init; }

    public required float PanelOpacity { get; init; }

    public required ColorDefinition PanelEdge { get; init; }

    internal void Validate(string source)
    {
        source += " radarTerritory";
        foreach (var (color, name) in new[]
        {
            (Background, "background"),
            (Panel, "panel"),
            (PanelEdge, "panelEdge"),
        })
        {
            // Only r, g and b are checked, and each must be finite and within 0 to 1 inclusive, so
            // 1.0 passes and 1.001 throws.
            if (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B)
                || color.R < 0f || color.R > 1f
                || color.G < 0f || color.G > 1f
                || color.B < 0f || color.B > 1f)
            {
                throw new InvalidDataException(source + ": '" + name + "' needs r, g and b from 0 to 1.");
            }
        }

        foreach (var (value, name, min, max) in new[]
        {
            (BackgroundOpacity, "backgroundOpacity", 0f, 1f),
            (FillOpacity, "fillOpacity", 0f, 1f),
            (EdgeOpacity, "edgeOpacity", 0f, 1f),
            (EdgeDp, "edgeDp", 0f, 8f),
            (ClaimOpacity, "claimOpacity", 0f, 1f),
            (ClaimEdgeOpacity, "claimEdgeOpacity", 0f, 1f),
            (PanelOpacity, "panelOpacity", 0f, 1f),
        })
        {
            // Every opacity must lie in 0 to 1, while EdgeDp may reach 8. A NaN is caught only by
            // the finiteness test, since it would fail neither bound check.
            if (!float.IsFinite(value) || value < min || value > max)
            {
                throw new InvalidDataException($"{source}: '{name}' must be {min}–{max}.");
            }
        }
    }
}
