namespace Game.Content;

/// <summary>
/// Describes the probabilistic backstory tables used to expand a faction seed into a narrative profile.
/// </summary>
public sealed record FactionBackstoryDefinition
{
    /// <summary>
    /// Gets the slots resolved in order when expanding a backstory seed.
    /// </summary>
    public required FactionBackstorySlotDefinition[] Slots { get; init; }
}
