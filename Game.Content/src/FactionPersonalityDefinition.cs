/*
 * Holds the content record for faction personality rules: archetypes, a fallback archetype id,
 * voices, stance and insight rules, memory opinions and two integer limits, all required and
 * init-only. A separate record carries the plan weights, each with its own default value.
 */
namespace Game.Content;

/// <summary>AI temperament, policy and voice rules. Data owns personality weights; renderers only present them.</summary>
public sealed record FactionPersonalityRulesDefinition : IContentDefinition
{
    public const string CampaignId = "twspace.personalities.campaign";

    public required string Id { get; init; }
    public required FactionArchetypeDefinition[] Archetypes { get; init; }
    /// <summary>
    /// Like every other property, this is required, but the record itself does not check that the
    /// id matches an entry in Archetypes.
    /// </summary>
    public required string FallbackArchetypeId { get; init; }
    public required FactionVoiceDefinition[] Voices { get; init; }
    public required FactionStanceRulesDefinition Stances { get; init; }
    public required FactionInsightRulesDefinition Insight { get; init; }
    public required FactionMemoryOpinionDefinition[] Memories { get; init; }
    public required int LeaderDifference { get; init; }
    public required int OpinionCauseLimit { get; init; }
}

/// <summary>
/// Unlike the init-only rules record, these weights have public setters, so callers can change them
/// after construction; each one starts at the value assigned below.
/// </summary>
public sealed record FactionPlanWeights
{
    public int Development { get; set; } = 35;
    public int Research { get; set; } = 45;
    public int Exploration { get; set; } = 55;
    public int Settlement { get; set; } = 60;
    public int Conquest { get; set; } = 35;
    public int Reconnaissance { get; set; } = 15;
    public int WarPressure { get; set; } = 35;
    public int Trade { get; set; } = 40;
    public int Alliance { get; set; } = 20;
    public int Recovery { get; set; } = 65;
    /// <summary>
    /// Defence starts at 180, the largest default here, ahead of SquadronRoom and YardTier at 100.
    /// </summary>
    public int Defence { get; set; } = 180;
    public int FrontierDefence { get; set; } = 65;
    public int Recruitment { get; set; } = 45;
    public int LeadReinforcement { get; set; } = 60;
    public int Intelligence { get; set; } = 45;
    public int Station { get; set; } = 35;
    public int Territory { get; set; } = 55;
    public int Fortify { get; set; } = 70;
    public int Raid { get; set; } = 45;
    public int WeakSpot { get; set; } = 80;
    public int AllySupport { get; set; } = 60;
    public int SquadronRoom { get; set; } = 100;
    public int FleetMerge { get; set; } = 50;
    public int Landmark { get; set; } = 40;
    public int Specialisation { get; set; } = 45;
    public int YardTier { get; set; } = 100;
    public int Redraw { get; set; } = 70;
    public int Feature { get; set; } = 25;
}
