using System.Text.Json;

namespace Game.Content;

// One slot of a sandbox setup: who holds it, whether it is the player's, and the
// faction and naming culture behind it.
internal sealed record SandboxSlot
{
    public required FactionRole Role { get; init; }

    public required string FactionId { get; init; }

    public bool IsPlayer { get; init; }

    /// <summary>
    /// Authored and Created are both nullable and nothing here requires exactly one of them to be
    /// set.
    /// </summary>
    public FactionDefinition? Authored { get; init; }

    public CustomFactionDefinition? Created { get; init; }

    public NameCultureDefinition Culture { get; init; }
}
