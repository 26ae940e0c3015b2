/*
 * Carries the scale, opacity and colour settings for matchup marks as an immutable record bound
 * from data. Validate checks the four numbers against inclusive ranges, then the r, g and b
 * channels of the three colours against 0 to 1. It throws InvalidDataException at the first
 * failure, naming the field after the caller's source text.
 */
using System.IO;

namespace Game.Content;

/// <summary>
/// Player-direct findings painted from data.
/// </summary>
public sealed record BattleControlMatchupMarksDefinition
{
    public required float Scale { get; init; }

    public required float Opacity { get; init; }

    public required float BadgeScale { get; init; }

    public required float BadgeOpacity { get; init; }

    public required ColorDefinition Counter { get; init; }

    public required ColorDefinition Threat { get; init; }

    public required ColorDefinition Even { get; init; }

    internal void Validate(string source)
    {
        source += " matchupMarks";
        foreach (var (value, name, min, max) in new[]
        {
            (Scale, "scale", .2f, 2f),
            (Opacity, "opacity", .05f, 1f),
            (BadgeScale, "badgeScale", 1f, 2f),
            (BadgeOpacity, "badgeOpacity", 0f, 1f),
        })
        {
            // The finiteness test comes first because NaN fails every comparison, so without it
            // NaN would slip past both bounds. Bounds are inclusive, so a scale of 2 passes and
            // 2.01 throws.
            if (!float.IsFinite(value) || value < min || value > max)
            {
                throw new InvalidDataException($"{source}: '{name}' must be {min}–{max}.");
            }
        }

        foreach (var (color, name) in new[]
        {
            (Counter, "counter"),
            (Threat, "threat"),
            (Even, "even"),
        })
        {
            if (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B)
                || color.R < 0f || color.R > 1f
                || color.G < 0f || color.G > 1f
                || color.B < 0f || color.B > 1f)
            {
                throw new InvalidDataException(source + ": '" + name + "' needs r, g and b from 0 to 1.");
            }
        }
    }
}
