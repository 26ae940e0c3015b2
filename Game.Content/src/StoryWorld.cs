namespace Game.Content;

/// <summary>
/// One narrative thread, tracked by a flag and advanced once its <see cref="Conditions"/> hold.
/// </summary>
public sealed record StoryThreadDefinition
{
    /// <summary>Stable data id.</summary>
    public required string Id { get; init; }

    /// <summary>Text key for the thread title.</summary>
    public required string TitleKey { get; init; }

    /// <summary>Text key for the progress line.</summary>
    public required string TextKey { get; init; }

    /// <summary>Flag the thread lives on.</summary>
    public required string Flag { get; init; }

    /// <summary>Flag that closes the thread.</summary>
    public string? CloseFlag { get; init; }

    /// <summary>State conditions for progressing.</summary>
    public StoryConditionDefinition[] Conditions { get; set; } = System.Array.Empty<StoryConditionDefinition>();

    /// <summary>
    /// Not required, so threads that omit it read as 0 turns; no range is enforced here.
    /// </summary>
    public int Turns { get; init; }

    /// <summary>
    /// Optional; null when the thread points at no particular target.
    /// </summary>
    public string? TargetId { get; init; }
}

/// <summary>
/// One character's current standing: the text key describing where their story stands.
/// </summary>
public sealed record StoryStandingDefinition
{
    /// <summary>Character the standing belongs to.</summary>
    public required string SpeakerId { get; init; }

    /// <summary>Text key describing the current state of play.</summary>
    public required string TextKey { get; init; }

    /// <summary>
    /// Plain int with no range checks; standings that omit it get 0.
    /// </summary>
    public int Tone { get; init; }

    /// <summary>State conditions for this standing to apply.</summary>
    public StoryConditionDefinition[] Conditions { get; set; } = System.Array.Empty<StoryConditionDefinition>();
}

/// <summary>
/// A story-driven map encounter trigger.
/// </summary>
public sealed record StoryTriggerDefinition
{
    /// <summary>What the encounter does.</summary>
    public required StoryTriggerKind Kind { get; init; }

    /// <summary>
    /// Nullable and optional, so readers must handle triggers that name no target.
    /// </summary>
    public string? TargetId { get; init; }

    /// <summary>
    /// Turn from which the encounter can fire. It is not required, so a trigger left without it
    /// gets 0.
    /// </summary>
    public int Turn { get; init; }

    /// <summary>A chance out of 100; defaults to 100.</summary>
    public int ChancePercent { get; set; } = 100;
}
