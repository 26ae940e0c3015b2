namespace Game.Content;

/// <summary>
/// Represents a single backstory slot and its probability of being populated.
/// </summary>
public sealed record FactionBackstorySlotDefinition
{
    /// <summary>
    /// Gets the identifier for the slot (for example origin, doctrine, myth).
    /// </summary>
    public required string Id { get; init; }

    /// <summary>
    /// Gets the percentage chance (0-100) that the slot will be populated.
    /// </summary>
    public required int ChancePercent { get; init; }

    /// <summary>
    /// Gets the fragments considered when resolving this slot.
    /// </summary>
    public required FactionBackstoryFragmentDefinition[] Fragments { get; init; }
}
