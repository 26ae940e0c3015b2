/*
 * Checks the threat rules and the campaigns that use them once the whole content catalog is
 * loaded, and stops at the first broken value by throwing InvalidDataException with the entry's
 * source and id. Validate first walks every threat rules entry. It requires the fallen empire,
 * marauder and crisis sections, then hands each to its own checker. Those checkers test plain
 * numbers in one combined condition, range fields through Range and trait links through
 * RequireLink. It then checks each campaign that has threats against its named rules, its
 * factions, AI policies, provinces and starbase facilities. Crisis recruitment ids and campaign
 * references are resolved through the catalog, so the catalog must already hold every file's
 * entries.
 */
namespace Game.Content;

using System;
using System.IO;
using System.Linq;

/// <summary>Validates pack threat content once ids from several files can be resolved together.</summary>
internal static class ThreatContentRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<ThreatRulesDefinition> entry in content.ThreatRules.Entries)
        {
            ThreatRulesDefinition rules = entry.Definition;
            // The label is the entry's source followed by its id in brackets, and every message
            // below starts with it, so an error points at the exact entry.
            string source = entry.Source + " ['" + rules.Id + "']";
            // All three sections are required, and this null check runs before the Validate calls
            // below use them.
            if (rules.FallenEmpires == null || rules.Marauders == null || rules.Crisis == null)
            {
                throw new InvalidDataException(source + ": give fallenEmpires, marauders and crisis.");
            }

            ValidateFallenEmpires(rules.FallenEmpires, source + " fallenEmpires");
            ValidateMarauders(rules.Marauders, source + " marauders");
            ValidateCrisis(content, rules.Crisis, source + " crisis");
        }

        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
        {
            CampaignDefinition campaign = entry.Definition;
            string source = entry.Source + " ['" + campaign.Id + "']";
            CampaignThreatsDefinition? threats = campaign.Threats;
            // A campaign without threats skips every check below, including the AI policy
            // requirement for its factions.
            if (threats == null)
            {
                continue;
            }

            // The rules are looked up by id through the catalog, with a context label naming the
            // field that referenced them.
            ContentEntry<ThreatRulesDefinition> rulesEntry = content.ThreatRules.Find(threats.RulesId, source + " threats.rulesId");
            ThreatRulesDefinition rules = rulesEntry.Definition;
            int crises = 0;
            // Owner is the faction's index in FactionIds, and AI policies refer to factions by
            // that index. For example, with FactionIds [player faction, empire, crisis], owner 0
            // is skipped as the player, and owners 1 and 2 each need a policy.
            for (int owner = 0; owner < campaign.FactionIds.Length; owner++)
            {
                string id = campaign.FactionIds[owner];
                ContentEntry<FactionDefinition> faction = content.Factions.Find(id, source + " factionIds");
                FactionRole role = faction.Definition.Role;
                if (role == FactionRole.Player)
                {
                    continue;
                }

                // Every non-player faction needs a policy, not only the crisis one.
                if (!Array.Exists(campaign.Ai, policy => policy.Owner == owner))
                {
                    throw new InvalidDataException($"{source}: threat faction '{id}' needs an ai policy for owner {owner}.");
                }

                if (role == FactionRole.Crisis)
                {
                    crises++;
                }
            }

            // && binds tighter than ||, so this reads as crises > 1 || (crises > 0 && no
            // provinces). One crisis with zero provinces fails. Zero crises with zero provinces
            // passes.
            if (crises > 1 || crises > 0 && campaign.Provinces.Length == 0)
            {
                throw new InvalidDataException(source + ": give at most one crisis faction and at least one province for its arrival.");
            }

            // Null and empty are different here: an empty list is accepted and means the galaxy
            // edge, but a missing list is rejected.
            if (threats.CrisisBreachProvinceIds == null)
            {
                throw new InvalidDataException(source + ": threats.crisisBreachProvinceIds must be a list. Use an empty list for the galaxy edge.");
            }

            foreach (string province in threats.CrisisBreachProvinceIds)
            {
                // Each named breach province must equal a province Id of this same campaign
                // exactly, using ordinal string equality.
                if (Array.FindIndex(campaign.Provinces, item => item.Id == province) < 0)
                {
                    throw new InvalidDataException(source + ": threats.crisisBreachProvinceIds names '" + province + "', which is not a province of this campaign.");
                }
            }

            // The facility id comes from the shared rules, but it is checked against each
            // campaign's own starbase. Every campaign using these rules needs that facility. A
            // campaign with no starbase leaves target null and fails.
            string? facility = rules.Crisis.BreachFacilityId;
            if (facility != null)
            {
                StationFacilityDefinition? target = campaign.Starbase?.Facilities.FirstOrDefault(item => item.Id == facility);
                if (target == null || target.RequiredFacilityId != null || target.FreePlacement || target.Headquarters)
                {
                    throw new InvalidDataException(
                        $"{source}: threat rules '{rules.Id}' name crisis breachFacilityId '{facility}'. " +
                        "This campaign's centralStation needs it as an attached facility with no required facility, no free placement and no headquarters.");
                }
            }
        }
    }

    /// <summary>
    /// Most bounds sit in one condition with one message that lists them all. Changing a bound
    /// means editing both the condition and the message text so they still agree.
    /// </summary>
    private static void ValidateFallenEmpires(FallenEmpireRulesDefinition rules, string source)
    {
        if (rules.SpherePercent < 1 || rules.SpherePercent > 100
            || rules.AngerPerTakenSystem is < 0 or > 1000
            || rules.AngerDecayPerTurn is < 0 or > 1000
            || rules.GrievancePerTakenSystem is < 0 or > 100
            || rules.DemandIncomePercent is < 0 or > 10000
            || rules.DemandMinimumCredits is < 0 or > 1000000
            || rules.ComplianceChancePercent is < 0 or > 100
            || rules.AwakeningEarliestTurn is < 1 or > 10000
            || rules.AwakeningChancePerMille is < 0 or > 1000
            || rules.MaximumAwakened is < 0 or > 16
            || rules.AwakeningFleetFillPercent is < 1 or > 100
            || rules.AwakeningCredits is < 0 or > 10000000
            || rules.AwakenedConquestWeight is < 0 or > 400
            || rules.UpkeepPercent is < 0 or > 500)
        {
            throw new InvalidDataException(source + ": needs spherePercent 1–100, angerPerTakenSystem and angerDecayPerTurn 0–1000, grievancePerTakenSystem 0–100, demandIncomePercent 0–10000, demandMinimumCredits 0–1000000, complianceChancePercent 0–100, awakeningEarliestTurn 1–10000, awakeningChancePerMille 0–1000, maximumAwakened 0–16, awakeningFleetFillPercent 1–100, awakeningCredits 0–10000000, awakenedConquestWeight 0–400 and upkeepPercent 0–500.");
        }

        // Range-shaped fields are checked one at a time, so the first failing field decides the
        // error.
        Range(rules.AngerPerSystem, source, "angerPerSystem", 0, 1000);
        Range(rules.DemandAnger, source, "demandAnger", 1, 100000);
        Range(rules.DemandTurns, source, "demandTurns", 1, 50);
        Range(rules.WarTurns, source, "warTurns", 1, 200);
        Range(rules.AwakeningFleets, source, "awakeningFleets", 0, 32);
        RequireLink(rules.AngerLink, source, "angerLink");
        RequireLink(rules.ComplianceLink, source, "complianceLink");
        RequireLink(rules.ConquestLink, source, "conquestLink");
    }

    private static void ValidateMarauders(MarauderRulesDefinition rules, string source)
    {
        if (rules.ReachPercent is < 1 or > 200
            || rules.RaidWeight is < 0 or > 400
            || rules.TributeIncomePercent is < 0 or > 10000
            || rules.TributeMinimumCredits is < 0 or > 1000000
            || rules.TributeValuePercent is < 0 or > 1000
            || rules.HirePricePercent is < 0 or > 1000
            || rules.HireMinimumCredits is < 0 or > 1000000
            || rules.HireChancePercent is < 0 or > 100
            || rules.UpkeepPercent is < 0 or > 500)
        {
            throw new InvalidDataException(source + ": needs reachPercent 1–200, raidWeight 0–400, tributeIncomePercent 0–10000, tributeMinimumCredits and hireMinimumCredits 0–1000000, tributeValuePercent and hirePricePercent 0–1000, hireChancePercent 0–100 and upkeepPercent 0–500.");
        }

        Range(rules.RaidStartTurn, source, "raidStartTurn", 1, 10000);
        Range(rules.TributeTurns, source, "tributeTurns", 1, 200);
        Range(rules.HireTurns, source, "hireTurns", 1, 200);
        RequireLink(rules.RaidLink, source, "raidLink");
        RequireLink(rules.TributeLink, source, "tributeLink");
        RequireLink(rules.HireLink, source, "hireLink");
    }

    private static void ValidateCrisis(ContentCatalog content, CrisisRulesDefinition rules, string source)
    {
        if (rules.WarningTurns is < 0 or > 50
            || rules.SystemsPerBreach is < 1 or > 10000
            || rules.EdgePercent is < 0 or > 100
            || rules.MaximumWaves is < 1 or > 1000
            || rules.WaveSquadronsPerHundredSystems is < 0 or > 1000
            || rules.StrongestEmpirePercent is < 0 or > 1000
            || rules.WaveVariationPercent is < 0 or > 90
            || rules.MaximumWaveSquadrons is < 1 or > 10000
            || rules.ConquestWeight is < 0 or > 400
            || rules.MainEnemyWeight is < 0 or > 400
            || rules.UpkeepPercent is < 0 or > 500)
        {
            throw new InvalidDataException(source + ": needs warningTurns 0–50, systemsPerBreach 1–10000, edgePercent 0–100, maximumWaves 1–1000, waveSquadronsPerHundredSystems 0–1000, strongestEmpirePercent 0–1000, waveVariationPercent 0–90, maximumWaveSquadrons 1–10000, conquestWeight and mainEnemyWeight 0–400 and upkeepPercent 0–500.");
        }

        Range(rules.DelayTurns, source, "delayTurns", 0, 1000);
        Range(rules.Breaches, source, "breaches", 1, 32);
        Range(rules.WaveTurns, source, "waveTurns", 1, 200);
        // Both a null list and an empty list are rejected, because a crisis needs at least one
        // recruitment.
        if (rules.RecruitmentIds == null || rules.RecruitmentIds.Length == 0)
        {
            throw new InvalidDataException(source + ": recruitmentIds needs at least one recruitment.");
        }

        foreach (string id in rules.RecruitmentIds)
        {
            // The result is discarded: only the lookup matters, so that each id names a
            // recruitment in the catalog.
            content.Recruitments.Find(id, source + " recruitmentIds");
        }

        RequireLink(rules.ConquestLink, source, "conquestLink");
        RequireLink(rules.MainEnemyLink, source, "mainEnemyLink");
    }

    /// <summary>
    /// The null check runs first, so a missing range gets a "required" message. The bounds check
    /// itself is left to IntRangeDefinition.Validate, which receives the same source and field
    /// labels.
    /// </summary>
    private static void Range(IntRangeDefinition range, string source, string field, int minimum, int maximum)
    {
        if (range == null)
        {
            throw new InvalidDataException(source + ": '" + field + "' is required.");
        }

        range.Validate(source, field, minimum, maximum);
    }

    private static void RequireLink(FactionTraitLink? link, string source, string field)
    {
        // The trait is tested as its integer value, so a value cast outside 0–6 is rejected even
        // though the enum type would hold it. Percent is inclusive at both ends: -100 and 100
        // pass, 101 fails.
        if (link == null || (int)link.Trait is < 0 or > 6 || link.Percent is < -100 or > 100)
        {
            throw new InvalidDataException(source + ": '" + field + "' needs a trait (Ambition, Commerce, Boldness, Pride, Loyalty, Independence or Patience) and percent -100–100.");
        }
    }
}
