namespace Game.Content;

/// <summary>A range on a personality axis that counts toward a faction archetype, with its weight.</summary>
public sealed record FactionArchetypeCondition
{
    /// <summary>
    /// Used as the default Maximum, so a condition with no upper bound covers values up to 200.
    /// </summary>
    public const int HighestValue = 200;
    public required FactionPersonalityAxis Axis { get; init; }
    public int Minimum { get; init; }
    public int Maximum { get; set; } = HighestValue;
    public int Weight { get; set; } = 1;
}
