/*
 * Rejects a faction heraldry recipe at the first failed check by throwing InvalidDataException
 * prefixed with the source label. The checks run in order: missing recipe, blank or non-PNG
 * texture IDs, colour channels, then border and emblem layout bounds.
 */
using System.IO;

namespace Game.Content;

/// <summary>Validates authored heraldic textures and fixed generator budgets.</summary>
public static class HeraldryContentRules
{
    public static void Validate(ContentCatalog content, FactionHeraldryDefinition? recipe,
        string source)
    {
        if (recipe is null)
            throw new InvalidDataException(source + ": supply a heraldry recipe.");
        // All three texture IDs get the same checks, and Find resolves each one against the
        // catalog under a "heraldry" context label.
        foreach (var id in new[] { recipe.ShapeTextureId, recipe.PatternTextureId, recipe.EmblemTextureId })
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new InvalidDataException(
                    source + ": heraldry needs shape, pattern and emblem texture IDs.");
            var texture = content.Textures.Find(id, source + " heraldry");
            // Only the path suffix is compared, ignoring case, so "crest.PNG" passes; the file
            // itself is not opened here.
            if (!texture.Definition.Path.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException(
                    source + ": heraldry mask '" + id + "' must use a PNG with coverage in its alpha channel.");
        }
        foreach (var color in new[] { recipe.Primary, recipe.Secondary, recipe.Emblem, recipe.Border })
            if (!Valid(color.R, 0, 1) || !Valid(color.G, 0, 1) || !Valid(color.B, 0, 1))
                throw new InvalidDataException(
                    source + ": heraldry colours need finite RGB values from zero to one.");
        // BorderStyle must be 0, 1 or 2, and every range is inclusive, so a BorderWidth of exactly
        // 0.05 passes and 0.051 fails.
        if (recipe.BorderStyle is < 0 or > 2 || !Valid(recipe.BorderWidth, 0.004f, 0.05f)
            || !Valid(recipe.EmblemScale, 0.2f, 0.9f)
            || !Valid(recipe.EmblemOffsetX, -0.25f, 0.25f)
            || !Valid(recipe.EmblemOffsetY, -0.25f, 0.25f)
            || !Valid(recipe.EmblemRotationDegrees, -180, 180))
            throw new InvalidDataException(
                source + ": heraldry needs borderStyle 0–2, borderWidth .004–.05, " +
                "emblemScale .2–.9, offsets ±.25 and rotation ±180 degrees.");
    }

    private static bool Valid(float value, float min, float max)
    {
        // IsFinite rejects NaN and infinities before the inclusive bounds; for example,
        // Valid(1.0f, 0, 1) is true and Valid(1.0001f, 0, 1) is false.
        return float.IsFinite(value) && value >= min && value <= max;
    }
}
