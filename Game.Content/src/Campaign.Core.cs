using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Game.Content;


/// <summary>
/// Every weight and its trait link are set to defaults, so a definition that leaves a field unset
/// still gets a usable value.
/// </summary>
public sealed record CampaignRecruitmentMixDefinition
{
    /// <summary>Weight given to the average quality conditional. Zero disables it.</summary>
    public int QualityWeight { get; set; } = 55;

    /// <summary>Enabled faction trait whose progress makes the owner stricter on average quality.</summary>
    public FactionTraitLink QualityLink { get; set; } = new() { Trait = FactionPersonalityAxis.Ambition, Percent = +30 };

    /// <summary>Weight for average progress relative to the new design's power.</summary>
    public int ImprovementWeight { get; set; } = 15;

    /// <summary>Enabled faction trait whose progress makes the owner stricter on improvement.</summary>
    public FactionTraitLink ImprovementLink { get; set; } = new() { Trait = FactionPersonalityAxis.Pride, Percent = +30 };

    /// <summary>Weight for capability coverage (all six channels) information.</summary>
    public int CoverageWeight { get; set; } = 12;

    /// <summary>Enabled faction trait whose progress makes the owner stricter on broad capability coverage.</summary>
    public FactionTraitLink CoverageLink { get; set; } = new() { Trait = FactionPersonalityAxis.Patience, Percent = +30 };

    /// <summary>Weight for the whole chassis portfolio's role mix.</summary>
    public int MixWeight { get; set; } = 18;

    /// <summary>Enabled faction trait whose progress makes the owner stricter on preferred roles.</summary>
    public FactionTraitLink MixLink { get; set; } = new() { Trait = FactionPersonalityAxis.Patience, Percent = +30 };

    /// <summary>Weight for closing gaps created by this side's own ships.</summary>
    public int CounterWeight { get; set; } = 55;

    /// <summary>Enabled faction trait whose progress makes the owner stricter on still-uncovered fleet defects.</summary>
    public FactionTraitLink CounterLink { get; set; } = new() { Trait = FactionPersonalityAxis.Boldness, Percent = -30 };

    /// <summary>
    /// Share, in percent, given to protection; the default is 25.
    /// </summary>
    public int ProtectionPercent { get; set; } = 25;

    /// <summary>Enabled faction trait whose progress raises the protection share without needing a protected Frail ship.</summary>
    public FactionTraitLink ProtectionLink { get; set; } = new() { Trait = FactionPersonalityAxis.Boldness, Percent = -50 };

    /// <summary>Lower bound of the neutral skew range: the new design remains that matching share of the portfolio.</summary>
    public int RolePreferenceLowPercent { get; set; } = 85;

    /// <summary>Upper bound of the neutral skew range, above 100 so an absent support family
    /// never receives top quality by creating an artificial shortage.</summary>
    public int RolePreferenceHighPercent { get; set; } = 130;

    /// <summary>Weight for matching the lowest-growth among only the two strength-carrying families while
    /// ignoring support, civilian work and a one-off special callsign.</summary>
    public int ScreenPercent { get; set; } = 50;

    /// <summary>Enabled faction trait whose progress makes that need more decisive.</summary>
    public FactionTraitLink ScreenLink { get; set; } = new() { Trait = FactionPersonalityAxis.Boldness, Percent = -50 };

    /// <summary>Overall strictness, percent. 100 keeps the documented response capacity unchanged.</summary>
    public int StrictnessPercent { get; set; } = 100;

    /// <summary>Enabled faction trait whose progress raises overall strictness.</summary>
    public FactionTraitLink StrictnessLink { get; set; } = new() { Trait = FactionPersonalityAxis.Pride, Percent = +50 };

    /// <summary>Second-power scale, percent, for an overfull and an understrength non-focus counterpart family.</summary>
    public int FleetShiftPercent { get; set; } = 30;

    /// <summary>Enabled faction trait whose progress raises the scale.</summary>
    public FactionTraitLink FleetShiftLink { get; set; } = new() { Trait = FactionPersonalityAxis.Boldness, Percent = +50 };

    /// <summary>Percent weight ordinarily given to the unchanged combat-need component.</summary>
    public int NeedPercent { get; set; } = 100;

    /// <summary>Enabled faction trait whose progress lowers the component's share.</summary>
    public FactionTraitLink NeedLink { get; set; } = new() { Trait = FactionPersonalityAxis.Pride, Percent = -50 };

    /// <summary>
    /// Pairs each trait link with the lower-camel name used in messages, so a new link property
    /// must also be added here or it will not be reported by name.
    /// </summary>
    internal IEnumerable<(FactionTraitLink Link, string Name)> Links()
    {
        yield return (QualityLink, "qualityLink");
        yield return (ImprovementLink, "improvementLink");
        yield return (CoverageLink, "coverageLink");
        yield return (MixLink, "mixLink");
        yield return (CounterLink, "counterLink");
        yield return (ProtectionLink, "protectionLink");
        yield return (ScreenLink, "screenLink");
        yield return (StrictnessLink, "strictnessLink");
        yield return (FleetShiftLink, "fleetShiftLink");
        yield return (NeedLink, "needLink");
    }
}

/// <summary>
/// Validation for a faction owner's recruitment weights. The source, id and owner number appear
/// only in the error message.
/// </summary>
internal static class CampaignRecruitmentWeightRules
{
    /// <summary>
    /// Throws on a null value, on any weight outside 0 to 100, or when all six weights are zero,
    /// because at least one positive weight is needed.
    /// </summary>
    internal static void Validate(CampaignRecruitmentWeights? value, string source, string id, int owner)
    {
        // The uint casts make any negative weight wrap to a large value, so one comparison per
        // field rejects both below 0 and above 100. The sum check then runs only on values already
        // in 0..100, so it cannot overflow and equals zero only when all six are zero.
        if (value is null ||
            (uint)value.Strength > 100 || (uint)value.Durability > 100 || (uint)value.Range > 100 ||
            (uint)value.Speed > 100 || (uint)value.Economy > 100 || (uint)value.Delivery > 100 ||
            value.Strength + value.Durability + value.Range + value.Speed + value.Economy + value.Delivery == 0)
        {
            throw new InvalidDataException(source + " [" + id + "]: ai owner " + owner +
                " recruitmentWeights requires strength, durability, range, " +
                "speed, economy and delivery from 0 to 100, with at least one positive weight.");
        }
    }
}

/// <summary>
/// Six recruitment weights, each 0 to 100. They are init-only and required, so every instance
/// carries all six.
/// </summary>
public sealed record CampaignRecruitmentWeights
{
    /// <summary>Strength weight, 0 to 100.</summary>
    public required int Strength { get; init; }
    /// <summary>Share of entity + armor + shield capacity needed.</summary>
    public required int Durability { get; init; }
    /// <summary>Share of combat engine capability needed.</summary>
    public required int Range { get; init; }
    /// <summary>Share of motion capability needed.</summary>
    public required int Speed { get; init; }
    /// <summary>Share of drive + mining + miner/refinery capacity + energy needed.</summary>
    public required int Economy { get; init; }
    /// <summary>Share of manufacturing period/rate + builder speed needed.</summary>
    public required int Delivery { get; init; }
}

/// <summary>
/// Settings for when a losing side may withdraw and what it loses to pursuit. Out-of-range values
/// are rejected by Validate.
/// </summary>
public sealed record CampaignRetreatDefinition
{
    /// <summary>Last odds, at least 1, at which withdrawal is offered.</summary>
    public float EvenOdds { get; set; } = 1.0f;

    /// <summary>Odds at which withdrawal needs no risk.</summary>
    public float FullOdds { get; set; } = 6.0f;

    /// <summary>The proportional pursuit damage, percent of the living remainder.</summary>
    public FloatRangeDefinition PursuitLossPercent { get; set; } = new(80.0f, 100.0f);

    /// <summary>
    /// Lock length in turns; accepted from 0 to 100, with a default of 1.
    /// </summary>
    public int LockTurns { get; set; } = 1;

    /// <summary>
    /// Checks run in order and the first failure throws, naming the source file.
    /// </summary>
    internal void Validate(string source)
    {
        // The check is written negated so that a NaN in either odds value fails every comparison
        // and lands in the throw instead of slipping through. Requiring FullOdds strictly above
        // EvenOdds keeps the span between them nonzero; with the defaults, 1 and 6, that span is
        // 5.
        if (!(float.IsFinite(EvenOdds) && float.IsFinite(FullOdds) && EvenOdds >= 1.0f &&
              FullOdds > EvenOdds && FullOdds <= 1000.0f))
        {
            throw new InvalidDataException(source +
                ": 'retreat' needs evenOdds of at least 1 and fullOdds above it, up to 1000.");
        }

        // This must come before the range check below, which calls a method on the range and would
        // fail on null without naming the setting.
        if (PursuitLossPercent is null)
        {
            throw new InvalidDataException(source + ": 'retreat' needs a pursuitLossPercent range.");
        }

        // Both ends of the pursuit loss range are held to 0 through 100 percent, since the loss is
        // a share of the living remainder.
        PursuitLossPercent.Validate(source, "retreat.pursuitLossPercent", 0.0f, 100.0f);

        // Casting to uint folds the negative case into the upper bound, so this accepts exactly 0
        // to 100.
        if ((uint)LockTurns > 100)
        {
            throw new InvalidDataException(source + ": 'retreat' needs lockTurns from 0 to 100.");
        }
    }
}
