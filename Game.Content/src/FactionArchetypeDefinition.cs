using System;

namespace Game.Content;

/// <summary>
/// Describes an overarching faction archetype which assigns deterministic behavioural traits and diplomacy defaults.
/// </summary>
public sealed record FactionArchetypeDefinition
{
    /// <summary>
    /// Gets the identifier for the archetype.
    /// </summary>
    public required string Id { get; init; }

    /// <summary>
    /// Gets the localisation key representing the archetype name.
    /// </summary>
    public required string NameKey { get; init; }

    /// <summary>
    /// Gets the localisation key representing the archetype description.
    /// </summary>
    public required string DescriptionKey { get; init; }

    /// <summary>
    /// Gets the deterministic voice identifier applied when the archetype is selected.
    /// </summary>
    public required string VoiceId { get; init; }

    /// <summary>
    /// Gets the priority used when multiple archetypes satisfy their conditions.
    /// Higher priorities take precedence when specificity ties.
    /// </summary>
    public int Priority { get; init; }

    /// <summary>
    /// Gets the optional conditions controlling when the archetype is eligible.
    /// </summary>
    public FactionArchetypeCondition[] Conditions { get; set; }
        = Array.Empty<FactionArchetypeCondition>();

    /// <summary>
    /// Gets the behaviour keys enforced once the archetype is active.
    /// </summary>
    public required string[] BehaviourKeys { get; init; }
}
