/*
 * Checks each colour-vision palette in the catalogue, then that every vision other than Standard
 * has one. Each palette needs a defined, non-Standard vision no earlier palette took, finite
 * marker colours from 0 to 1, and dim opacity, border gain and war border width within their
 * ranges. The first broken rule throws InvalidDataException naming the entry's source.
 */
using System.Numerics;
namespace Game.Content;

internal static class ColorVisionRules
{
    internal static void Validate(ContentCatalog content)
    {
        var covered = new HashSet<ColorVision>();
        foreach (var entry in content.ColorVisionPalettes.Entries)
        {
            var palette = entry.Definition;
            // Enum.IsDefined rejects a number with no named member; a failed Add means an earlier
            // palette already holds this vision.
            if (!Enum.IsDefined(palette.Vision) || palette.Vision == ColorVision.Standard || !covered.Add(palette.Vision))
                throw new InvalidDataException(entry.Source + ": '" + palette.Id + "' needs a vision other than Standard that no other palette uses.");
            foreach (var (colour, role) in new[]
            {
                (palette.Own, "own"), (palette.Ally, "ally"), (palette.Enemy, "enemy"), (palette.Neutral, "neutral"),
                (palette.Benefit, "benefit"), (palette.Shortage, "shortage"), (palette.Caution, "caution"),
            })
            {
                // IsFinite is needed because NaN fails both comparisons, so the range patterns
                // alone would let it through.
                if (!float.IsFinite(colour.R) || !float.IsFinite(colour.G) || !float.IsFinite(colour.B)
                    || colour.R is < 0f or > 1f || colour.G is < 0f or > 1f || colour.B is < 0f or > 1f)
                    throw new InvalidDataException($"{entry.Source}: '{palette.Id}' {role} needs r, g and b from 0 to 1.");
            }
            if (!float.IsFinite(palette.DimOpacity) || palette.DimOpacity is < 0.1f or > 1f)
                throw new InvalidDataException(entry.Source + ": '" + palette.Id + "' dimOpacity must be 0.1–1.");
            if (!float.IsFinite(palette.BorderGain) || palette.BorderGain is < 0.5f or > 4f)
                throw new InvalidDataException(entry.Source + ": '" + palette.Id + "' borderGain must be 0.5–4.");
            if (!float.IsFinite(palette.WarBorderWidth) || palette.WarBorderWidth is < 1f or > 4f)
                throw new InvalidDataException(entry.Source + ": '" + palette.Id + "' warBorderWidth must be 1–4.");
        }
        // Runs after the loop, once covered holds every accepted vision.
        foreach (var vision in Enum.GetValues<ColorVision>())
            if (vision != ColorVision.Standard && !covered.Contains(vision))
                throw new InvalidDataException($"Colour vision '{vision}' needs a palette in colorVisionPalettes.");
    }
}
