/*
 * Holds the colours, opacities and dp widths for drawing the zone a jump can reach, and rejects
 * out-of-range content values with an InvalidDataException that names the field.
 */
namespace Game.Content;

/// <summary>How the zone a jump can reach from a system is laid out on its chart.</summary>
public sealed record BattleControlJumpZoneDefinition
{
    public required ColorDefinition Open { get; init; }

    public required ColorDefinition Blocked { get; init; }

    public required float FillOpacity { get; init; }

    public required float BlockedOpacity { get; init; }

    public required float EdgeOpacity { get; init; }

    public required float EdgeDp { get; init; }

    public required float RimDp { get; init; }

    public required float RimOpacity { get; init; }

    internal void Validate(string source)
    {
        // The suffix is added once, so each message reads as 'source jumpZone: ...'.
        source += " jumpZone";
        foreach ((ColorDefinition color, string field) in new[] { (Open, "open"), (Blocked, "blocked") })
        {
            if (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B) ||
                color.R < 0f || color.R > 1f || color.G < 0f || color.G > 1f || color.B < 0f || color.B > 1f)
                throw new InvalidDataException($"{source}: '{field}' needs r, g and b from 0 to 1.");
        }

        // Each tuple pairs a value with its inclusive bounds. Only rimDp must be at least 0.5;
        // every other value may be 0.
        foreach ((float value, string field, float low, float high) in new[]
        {
            (FillOpacity, "fillOpacity", 0f, 0.6f), (BlockedOpacity, "blockedOpacity", 0f, 0.6f),
            (EdgeOpacity, "edgeOpacity", 0f, 1f), (EdgeDp, "edgeDp", 0f, 8f),
            (RimDp, "rimDp", 0.5f, 96f), (RimOpacity, "rimOpacity", 0f, 1f)
        })
        {
            // NaN compares false both ways, so float.IsFinite is what rejects it. For example, an
            // edgeDp of 8 passes and 8.5 fails.
            if (!float.IsFinite(value) || value < low || value > high)
                throw new InvalidDataException($"{source}: '{field}' must be {low}–{high}.");
        }
    }
}
