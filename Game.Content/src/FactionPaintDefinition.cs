namespace Game.Content;

/// <summary>Optional border colours used by a faction on the galaxy map.</summary>
public sealed record FactionPaintDefinition
{
    /// <summary>Main border colour, or null when unset.</summary>
    public ColorDefinition? Primary { get; init; }

    /// <summary>Secondary colour.</summary>
    public ColorDefinition Secondary { get; set; } = new(0.15f, 0.15f, 0.15f);

    /// <summary>Tertiary colour.</summary>
    public ColorDefinition Tertiary { get; set; } = new(0.45f, 0.45f, 0.45f);
}
