namespace Game.Content;

/// <summary>A campaign's narrative definition: its chapters, its events, its
/// endings. A story links to its campaign by <see cref="CampaignId"/>; a campaign
/// holds at most one story for each of its factions.</summary>
public sealed record StoryDefinition : IContentDefinition
{
    /// <summary>
    /// Ids are compared ordinally where uniqueness is checked, so case matters.
    /// </summary>
    public required string Id { get; init; }
    /// <summary>
    /// Must name an existing campaign whose factionIds include FactionId, and each campaign and
    /// faction pair may have only one story.
    /// </summary>
    public required string CampaignId { get; init; }
    // Each story belongs to one campaign faction; the player's faction chooses it.
    // Campaigns with several factions can have several story variants.
    public required string FactionId { get; init; }
    /// <summary>
    /// Must name a speaker whose factionId equals FactionId; the speaker need not have
    /// leadsFaction.
    /// </summary>
    public required string LeaderSpeakerId { get; init; }

    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    /// <summary>Shown once when the story scene opens, before its first chapter.</summary>
    public string? PrologueKey { get; init; }

    public required string FirstChapterId { get; init; }
    public required StoryChapterDefinition[] Chapters { get; init; }
    /// <summary>Top-level so one event can be reused by several chapters.</summary>
    public StoryEventDefinition[] Events { get; set; } = [];
    /// <summary>Every way the campaign can end. The first ending whose conditions
    /// hold wins, so put the most specific earlier.</summary>
    public required StoryEndingDefinition[] Endings { get; init; }
    /// <summary>Messenger lines stay separate from the general event log.</summary>
    public StoryThreadDefinition[] Threads { get; set; } = [];
    /// <summary>Final consequences can depend on how separately watched people fared.</summary>
    public StoryStandingDefinition[] Standings { get; set; } = [];
    public string? DefeatEndingId { get; init; }
    /// <summary>Turns the player must take between two prologues, dialogues or
    /// chapter titles so they never follow each other back to back. Two turns
    /// by default.</summary>
    public int EventGapTurns { get; set; } = 2;
}

/// <summary>An effect used by choices, objectives, dialogues and narration.
/// SecondTargetId names a second target for effects that need one.</summary>
public sealed record StoryEffectDefinition
{
    public required StoryEffectKind Kind { get; init; }
    public string? TargetId { get; init; }
    public string? SecondTargetId { get; init; }
    public int Amount { get; init; }
    /// <summary>
    /// Empty by default, so effects of other kinds can omit it.
    /// </summary>
    public string[] RecruitmentIds { get; set; } = [];
    public string? CauseKey { get; init; }
    public string? FleetId { get; init; }
    public string? FleetNameKey { get; init; }
    public string? CommanderId { get; init; }
    public string? ChallengeKey { get; init; }
    /// <summary>
    /// Empty by default, so omitting it leaves the effect with no conditions.
    /// </summary>
    public StoryConditionDefinition[] Conditions { get; set; } = [];
}

public sealed record StoryEndingDefinition
{
    public required string Id { get; init; }
    public required string TitleKey { get; init; }
    public required string TextKey { get; init; }
    /// <summary>
    /// Required so every ending states explicitly whether it counts as a win or a loss.
    /// </summary>
    public required bool Victory { get; init; }
    public StoryEpilogueDefinition[] Epilogue { get; set; } = [];
}
