using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

/// <summary>
/// The mechanical meaning of <c>data/admirals.json</c>: what ranks, lines,
/// skills, traits and pacing the admiral system has — mostly numeric
/// parameters, a little structure for named things.
/// </summary>
public sealed record AdmiralRulesDefinition : IContentDefinition
{
    /// <summary>
    /// The unique identifier for the admiral rules data blob.
    /// </summary>
    public const string RulesId = "twspace.admirals";

    /// <inheritdoc />
    public required string Id { get; init; }

    /// <summary>
    /// Every rank the admiral progression track can grant.
    /// </summary>
    public required AdmiralRankDefinition[] Ranks { get; init; }

    /// <summary>
    /// The number of skill points awarded per rank gained.
    /// </summary>
    public required int SkillPointsPerRank { get; init; }

    /// <summary>
    /// The knobs of the experience curve.
    /// </summary>
    public required AdmiralExperienceDefinition Experience { get; init; }

    /// <summary>
    /// The knobs of the loyalty track.
    /// </summary>
    public required AdmiralLoyaltyDefinition Loyalty { get; init; }

    /// <summary>
    /// The knobs of war's cost to an officer personally.
    /// </summary>
    public required AdmiralStakesDefinition Stakes { get; init; }

    /// <summary>
    /// How new admirals arrive at a college.
    /// </summary>
    public required AdmiralRecruitmentDefinition Recruitment { get; init; }

    /// <summary>
    /// The pacing of admiral-system events.
    /// </summary>
    public required AdmiralEventPacingDefinition EventPacing { get; init; }

    /// <summary>
    /// The single source of every skill-line's identity, so a skill's definition only names the line it belongs to.
    /// </summary>
    public required AdmiralSkillLineDefinition[] Lines { get; init; }

    /// <summary>
    /// Every skill a roll may grant.
    /// </summary>
    public required AdmiralSkillDefinition[] Skills { get; init; }

    /// <summary>
    /// Every trait a roll may grant.
    /// </summary>
    public required AdmiralTraitDefinition[] Traits { get; init; }

    /// <summary>
    /// How many background traits a roll draws, inclusive.
    /// </summary>
    public required IntRangeDefinition BackgroundTraits { get; init; }

    /// <summary>
    /// Every event a captain may be drawn against.
    /// </summary>
    public required AdmiralEventDefinition[] Events { get; init; }

    /// <summary>
    /// The named starting presets a new-game picker offers.
    /// </summary>
    public AdmiralStartDefinition[] Starts { get; set; } = [];

    /// <summary>
    /// The backstory fragments the roll assembles from.
    /// </summary>
    public required AdmiralBackstoryFragmentDefinition[] Backstory { get; init; }

    /// <summary>
    /// The complete authored runtime backstory bank.
    /// </summary>
    public AdmiralAuthoredBackstoryDefinition[] AuthoredBackstories { get; set; } = [];

    /// <summary>
    /// Authored faction-culture identities consumed by authored backstories and name sets.
    /// </summary>
    public AdmiralFactionCultureDefinition[] FactionCultures { get; set; } = [];

    /// <summary>
    /// Which <c>data/names/*.json</c> name set this file's roll draws an officer's name from, by id.
    /// </summary>
    public required string NameSetId { get; init; }
}

/// <summary>
/// One skill a roll may grant; its effect is this file's authored numbers.
/// </summary>
public sealed record AdmiralSkillDefinition
{
    /// <summary>
    /// The stable, unique identifier of this skill.
    /// </summary>
    public required string Id { get; init; }

    /// <summary>
    /// The translation key an admiral's details panel resolves a skill's displayed name from.
    /// </summary>
    public required string NameKey { get; init; }

    /// <summary>
    /// The translation key an admiral's details panel resolves a skill's displayed description from.
    /// </summary>
    public required string DescriptionKey { get; init; }

    /// <summary>
    /// The id of the skill line this skill belongs to, one of <see cref="AdmiralRulesDefinition.Lines"/>'s ids.
    /// </summary>
    public required string LineId { get; init; }

    /// <summary>
    /// The id of the atlas sprite an admiral's details panel draws for this skill.
    /// </summary>
    public required string IconSprite { get; init; }

    /// <summary>
    /// The optional skill id this skill requires before it may be learned or rolled. <c>null</c> and an unauthored (omitted) field both mean no requirement.
    /// </summary>
    public string? RequiredSkillId { get; init; }

    /// <summary>
    /// What this skill does once acquired.
    /// </summary>
    public required AdmiralEffectDefinition Effect { get; init; }
}

/// <summary>
/// One skill line the admiral skills are grouped into.
/// </summary>
public sealed record AdmiralSkillLineDefinition
{
    /// <summary>
    /// The stable, unique identifier of this skill line.
    /// </summary>
    public required string Id { get; init; }

    /// <summary>
    /// The translation key an admiral's details panel resolves a line's displayed name from.
    /// </summary>
    public required string NameKey { get; init; }

    /// <summary>
    /// The id of the atlas sprite an admiral's details panel draws for this line.
    /// </summary>
    public required string IconSprite { get; init; }

    /// <summary>
    /// Which leaning this line is biased towards.
    /// </summary>
    public required AdmiralLeaning Leaning { get; init; }
}

/// <summary>
/// The knobs of war's cost to an officer personally.
/// </summary>
public sealed record AdmiralStakesDefinition
{
    /// <summary>
    /// The percentage of a captain's fleet strength a round's losses must reach to count as heavy.
    /// </summary>
    public required int HeavyLossPercent { get; init; }

    /// <summary>
    /// The percentage chance of being wounded, given a heavy-loss round.
    /// </summary>
    public required int WoundChancePercent { get; init; }

    /// <summary>
    /// The base percentage chance of being killed, given a heavy-loss round, before the per-loss bonus is added.
    /// </summary>
    public required int DeathChancePercent { get; init; }

    /// <summary>
    /// The percentage-point bonus to the kill chance per additional loss.
    /// </summary>
    public required int DeathChancePerLossPercent { get; init; }

    /// <summary>
    /// The flat percentage chance of being killed, given the captain's whole fleet lost.
    /// </summary>
    public required int FleetLostDeathChancePercent { get; init; }

    /// <summary>
    /// The inclusive range of turns a captain sits out when wounded.
    /// </summary>
    public required IntRangeDefinition WoundTurns { get; init; }
}
