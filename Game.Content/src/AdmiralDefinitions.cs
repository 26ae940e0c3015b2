/*
 * Declares data records for admiral ranks, loyalty gain ranges and thresholds, and faction
 * recruitment rules. Apart from one portrait pool, each property is required and init-only, so an
 * object initializer must supply it at creation and it cannot change afterwards.
 */
using System;

namespace Game.Content;

/// <summary>One admiral rank and the experience it requires.</summary>
public sealed record AdmiralRankDefinition
{
    public required string NameKey { get; init; }
    public required int Experience { get; init; }
}

/// <summary>Tunable gain ranges and thresholds for carried admiral loyalty.</summary>
public sealed record AdmiralLoyaltyDefinition
{
    /// <summary>
    /// Events that change loyalty are configured as IntRangeDefinition ranges, while the int
    /// properties further down hold single fixed values.
    /// </summary>
    public required IntRangeDefinition Victory { get; init; }
    public required IntRangeDefinition Defeat { get; init; }
    public required IntRangeDefinition RankUp { get; init; }
    public required IntRangeDefinition PassedOver { get; init; }
    public required IntRangeDefinition Dismissed { get; init; }
    public required IntRangeDefinition DismissalWitness { get; init; }
    public required int RivalPerTurn { get; init; }
    public required int DisloyalWarning { get; init; }
    public required int Defection { get; init; }
    public required int DefectionChancePerMille { get; init; }
    public required IntRangeDefinition AfterDefection { get; init; }
    public required int HistoryTurns { get; init; }
}

/// <summary>Data DTO for faction-owned admiralty recruitment and roster rules.</summary>
public sealed record AdmiralRecruitmentDefinition
{
    public required IntRangeDefinition CandidatesPerFaction { get; init; }
    public required IntRangeDefinition StartingCandidates { get; init; }
    public required IntRangeDefinition ArrivalGapTurns { get; init; }
    public required IntRangeDefinition CandidateExperience { get; init; }
    public required int CostVariationPercent { get; init; }
    public required int RecruitCostPercent { get; init; }
    public required int RankFee { get; init; }
    /// <summary>
    /// This is a float, unlike the int-based turn values elsewhere, so a fractional number of turns
    /// can be configured.
    /// </summary>
    public required float AppointmentTravelTurns { get; init; }
    /// <summary>
    /// Record value equality compares these arrays by reference, so two definitions whose arrays
    /// hold equal contents but are separate instances are not equal.
    /// </summary>
    public required FactionCreationOfficerRole[] Roles { get; init; }
    public required string[] PortraitSprites { get; init; }
    /// <summary>Secondary portrait pool used for candidates generated with female gender.</summary>
    public string[] FemininePortraitSprites { get; set; } = Array.Empty<string>();
}
