namespace Game.Content;

/// <summary>
/// How the strength arc the battle icons draw around fleets with several ships is laid out.
/// </summary>
public sealed record BattleControlIconArcDefinition
{
    /// <summary>The radius of the arc, a factor of its standard size.</summary>
    public required float Scale { get; init; }

    /// <summary>The width of the arc.</summary>
    public required float Width { get; init; }

    /// <summary>The opacity of the arc, a factor of the alpha of its colour.</summary>
    public required float Opacity { get; init; }

    internal void Validate(string source, string field)
    {
        // Each row holds a value, its data name and its inclusive range, so one loop checks all
        // three fields.
        foreach ((float value, string name, float low, float high) in new[]
        {
            (Scale, "scale", 1f, 3f), (Width, "width", 0.01f, 0.3f), (Opacity, "opacity", 0.05f, 1f)
        })
        {
            // A NaN fails every comparison, so the finite check is needed to reject it along with
            // infinities.
            if (!float.IsFinite(value) || value < low || value > high)
                throw new InvalidDataException($"{source}: '{field}.{name}' must be {low}–{high}.");
        }
    }
}
