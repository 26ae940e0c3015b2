namespace Game.Content;

/// <summary>
/// Root of one discovery rules file. Every range, reference and weight in it is checked by
/// DiscoveryContentRules before a game uses it; a rules file is only checked if it loads at all.
/// </summary>
public sealed record DiscoveryRulesDefinition
{
    /// <summary>
    /// Checked to lie in 0–100.
    /// </summary>
    public required int SitePercent { get; init; }
    /// <summary>
    /// Checked to lie in 0–200, so a chain step may be placed up to twice as far as the base
    /// distance.
    /// </summary>
    public required int ChainStepDistancePercent { get; init; }
    /// <summary>
    /// Optional, defaults to 120 and must stay within 0–1000.
    /// </summary>
    public int FullFleetCreditsPercent { get; init; } = 120;
    /// <summary>
    /// Nullable here, yet validation throws when it is missing, so every rules file must carry
    /// these values.
    /// </summary>
    public DiscoveryAiDefinition? Ai { get; init; }
    public SiteCategoryDefinition[] Categories { get; init; } = [];
    public SiteRelicDefinition[] Relics { get; init; } = [];
    public SiteKindDefinition[] Kinds { get; init; } = [];
    public SiteChainDefinition[] Chains { get; init; } = [];
    public StorySiteDefinition[] StorySites { get; init; } = [];
}

/// <summary>
/// Numbers the computer players use to weigh a find. All must be zero or more.
/// </summary>
public sealed record DiscoveryAiDefinition
{
    public required int ExplorationPercent { get; init; }
    /// <summary>
    /// Must be at least 1; the other point values may be 0.
    /// </summary>
    public required int CreditsPerPoint { get; init; }
    public required int ResearchTurnPoints { get; init; }
    public required int SquadronPoints { get; init; }
    public required int SurveyPoints { get; init; }
    public required int StabilityPoints { get; init; }
    public required int RelicPoints { get; init; }
    public required int ChainPoints { get; init; }
    public int LandmarkPoints { get; init; }
    public int RestorationTurnPoints { get; init; }
    public required int HazardPointsPerPercent { get; init; }
    public required int RiskPoints { get; init; }
    /// <summary>
    /// Limited to 0–1000, like ExplorationPercent.
    /// </summary>
    public required int Variation { get; init; }
}

public sealed record SiteCategoryDefinition
{
    /// <summary>
    /// Must be unique within its rules file, compared ordinally.
    /// </summary>
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    /// <summary>
    /// Defaults to empty, but validation rejects a blank icon, so every category must set one.
    /// </summary>
    public string Icon { get; init; } = "";
    public SiteSign Sign { get; init; } = SiteSign.None;
    /// <summary>
    /// Each channel must be a finite value from 0 to 1.
    /// </summary>
    public ColorDefinition Color { get; init; } = new(0.67f, 0.74f, 0.82f);
}

/// <summary>One relic a survey site can yield, with at most eight rare projects.</summary>
public sealed record SiteRelicDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required SiteRelicEffect Effect { get; init; }
    /// <summary>
    /// Allowed from -90 to 300.
    /// </summary>
    public required IntRangeDefinition Percent { get; init; }
    /// <summary>
    /// Every id must name a project marked rare, or loading fails. At most eight entries.
    /// </summary>
    public string[] ResearchIds { get; init; } = [];
}

/// <summary>
/// A find that can be placed. A weight of 0 is only allowed when a chain or a story site places the
/// kind.
/// </summary>
public sealed record SiteKindDefinition
{
    public required string Id { get; init; }
    public required string CategoryId { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required SiteRisk Risk { get; init; }
    /// <summary>
    /// 0–10000. At least one kind in the file must have a weight above 0.
    /// </summary>
    public required int Weight { get; init; }
    /// <summary>No earlier than this turn of the game.</summary>
    public int? AppearTurn { get; init; }
    /// <summary>True if the player should be shown this as a sign of a crisis.</summary>
    public bool CrisisSignal { get; init; }
    /// <summary>
    /// Must name an entry of the shared lore.
    /// </summary>
    public required string LoreEntryId { get; init; }
    public required SiteSign Sign { get; init; }
    public required SitePlacementDefinition Placement { get; init; }
    /// <summary>
    /// Limited to 1–30 turns.
    /// </summary>
    public required IntRangeDefinition Turns { get; init; }
    public SiteContactDefinition? Contact { get; init; }
    /// <summary>
    /// A kind has either outcomes or two to four choices, never both and never neither.
    /// </summary>
    public SiteOutcomeDefinition[] Outcomes { get; init; } = [];
    public SiteChoiceDefinition[] Choices { get; init; } = [];
}

/// <summary>
/// A place of its own. Its kind needs a weight of 0 so that regular discoveries
/// never place it by chance.
/// </summary>
public sealed record StorySiteDefinition
{
    public required string CampaignId { get; init; }
    public required string SystemId { get; init; }
    public required string KindId { get; init; }
}

public sealed record SitePlacementDefinition
{
    /// <summary>
    /// Limited to 0–100.
    /// </summary>
    public required int DistancePercent { get; init; }
    /// <summary>
    /// No part may be empty or whitespace.
    /// </summary>
    public string[] PlanetIdParts { get; init; } = [];
}

public sealed record SiteOutcomeDefinition
{
    /// <summary>
    /// 1–10000. Unlike a kind's weight, an outcome cannot be switched off with 0.
    /// </summary>
    public required int Weight { get; init; }
    public required string TextKey { get; init; }
    /// <summary>
    /// Limited to -100000 to 100000, so a find can also cost credits.
    /// </summary>
    public IntRangeDefinition? Credits { get; init; }
    public SiteResourceDefinition? Resource { get; init; }
    public IntRangeDefinition? ResearchTurns { get; init; }
    public string[] LoreEntryIds { get; init; } = [];
    public SiteSquadronDefinition? Squadrons { get; init; }
    public IntRangeDefinition? SurveySystems { get; init; }
    /// <summary>
    /// 0–90. A maximum above 0 needs a kind whose Risk is not None.
    /// </summary>
    public IntRangeDefinition? HazardPercent { get; init; }
    /// <summary>
    /// Stability and loyalty are each limited to -50 to 50.
    /// </summary>
    public IntRangeDefinition? Stability { get; init; }
    public IntRangeDefinition? Loyalty { get; init; }
    /// <summary>
    /// Setting this, like RevealLandmark, needs at least one loaded landmark kind.
    /// </summary>
    public IntRangeDefinition? RestorationTurns { get; init; }
    /// <summary>Reveals a nearby landmark of its kind, name and a point near this system.</summary>
    public bool RevealLandmark { get; init; }
    /// <summary>
    /// Must name a relic from the same rules file.
    /// </summary>
    public string? RelicId { get; init; }
}

public sealed record SiteChoiceDefinition
{
    /// <summary>
    /// Must be unique within its kind.
    /// </summary>
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    /// <summary>
    /// Checked by the same rules as a kind's own outcomes.
    /// </summary>
    public required SiteOutcomeDefinition[] Outcomes { get; init; }
}

public sealed record SiteResourceDefinition
{
    public required string ResourceId { get; init; }
    public required IntRangeDefinition Amount { get; init; }
}

public sealed record SiteSquadronDefinition
{
    /// <summary>
    /// One to five squadrons.
    /// </summary>
    public required IntRangeDefinition Count { get; init; }
    /// <summary>From the research rank of the pool, counted from the most advanced.</summary>
    public required IntRangeDefinition CostRankPercent { get; init; }
}

/// <summary>A chain whose finished steps unlock a topic, one lore entry per step finished.</summary>
public sealed record SiteChainDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required string TopicId { get; init; }
    /// <summary>
    /// Two to eight steps. Each must be a kind of weight 0 with no contact, no appearTurn and no
    /// crisis signal, and must belong to only this chain.
    /// </summary>
    public required string[] StepKindIds { get; init; }

    /// <summary>A finished step must cover at least this much of the previous distance.</summary>
    public int GuaranteedApproachPercent { get; init; } = 85;
}
