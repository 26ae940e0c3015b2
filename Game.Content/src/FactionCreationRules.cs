/*
 * Checks loaded content for faction creation and stops at the first broken rule by throwing
 * InvalidDataException, with the offending entry named at the start of the message. The public
 * Validate walks every faction doctrine, then every faction trait, then every campaign. For each
 * campaign that has a factionCreation block, it runs the private overload and then the campaign
 * policy check. Ids are resolved through the catalog's Find calls and indexer, text keys through
 * RequireText, and numeric settings through each value's own Validate(source, name, min, max).
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Chance weights for recruiting a first squadron.
/// Larger numbers give that kind a better chance.
/// </summary>
public sealed record FactionCreationRecruitmentWeights
{
    /// <summary>
    /// FactionCreationRules checks each of these six ranges against 0 and 100 under the single name
    /// "recruitmentWeights", so an error message does not say which kind was out of range.
    /// </summary>
    public required IntRangeDefinition Strength { get; init; }
    public required IntRangeDefinition Durability { get; init; }
    public required IntRangeDefinition Range { get; init; }
    public required IntRangeDefinition Speed { get; init; }
    public required IntRangeDefinition Economy { get; init; }
    public required IntRangeDefinition Delivery { get; init; }
}

internal static class FactionCreationRules
{
    /// <summary>
    /// Doctrines and traits are checked here on their own, once each, rather than once per
    /// campaign. The campaign overload only checks that a civil doctrine, a naval doctrine and a
    /// trait exist.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.FactionDoctrines.Entries)
        {
            var doctrine = entry.Definition;
            // Every message for this doctrine starts with this text, so a content author can find
            // the file and the id.
            var source = $"{entry.Source} doctrine '{doctrine.Id}'";
            content.RequireText(
                doctrine.NameKey,
                source);
            content.RequireText(
                doctrine.DescriptionKey,
                source);
            CampaignIdentityRules.Doctrine(
                doctrine.Preferences,
                source);
            // Enum.IsDefined rejects a number cast into the enum that matches no named kind. The
            // length test takes 1 to 16 ids, so an empty array or one with 17 ids fails.
            if (!Enum.IsDefined(doctrine.Kind) ||
                doctrine.ResearchIds is null ||
                doctrine.ResearchIds.Length is < 1 or > 16)
            {
                throw new InvalidDataException(
                    $"{source}: supply kind Civil or Naval and 1–16 researchIds.");
            }

            foreach (var researchId in doctrine.ResearchIds)
            {
                var research = content.Research
                    .Find(researchId, $"{source} researchIds")
                    .Definition;
                // A doctrine may list only faction research. Research marked OpenToAll is rejected
                // even when the id exists.
                if (research.OpenToAll)
                {
                    throw new InvalidDataException(
                        $"{source}: research '{researchId}' is open to every " +
                        "faction. A doctrine lists faction research only.");
                }

                // A prerequisite marked DoctrineOnly must also be listed in this same doctrine;
                // other prerequisites need no listing. For example, if a doctrine lists A and A
                // needs a doctrine-only B, the doctrine must list B as well.
                foreach (var prerequisiteId in research.PrerequisiteIds)
                {
                    if (content.Research[prerequisiteId].DoctrineOnly &&
                        !doctrine.ResearchIds.AsSpan().Contains(prerequisiteId))
                    {
                        throw new InvalidDataException(
                            $"{source}: research '{researchId}' needs " +
                            $"'{prerequisiteId}', which this doctrine does " +
                            "not list.");
                    }
                }
            }
        }

        foreach (var entry in content.FactionTraits.Entries)
        {
            var trait = entry.Definition;
            var source = $"{entry.Source} trait '{trait.Id}'";
            content.RequireText(trait.NameKey, source);
            content.RequireText(trait.DescriptionKey, source);
            // The three cost percents share one range. A trait with buildingCostPercent 20 fails,
            // and so does one with 401.
            foreach (var percent in new[]
            {
                trait.FleetUpkeepPercent,
                trait.BuildingCostPercent,
                trait.FoundingCostPercent
            })
            {
                if (percent is < 25 or > 400)
                {
                    throw new InvalidDataException(
                        $"{source}: use cost percents from 25 to 400.");
                }
            }

            // Unlike the cost percents, the research percent may be negative, down to -75.
            if (trait.ResearchPercent is < -75 or > 300)
            {
                throw new InvalidDataException(
                    $"{source}: use researchPercent from -75 to 300.");
            }
        }

        foreach (var entry in content.Campaigns.Entries)
        {
            var rules = entry.Definition.FactionCreation;
            // A campaign without a factionCreation block is skipped entirely, including the policy
            // check below.
            if (rules is not null)
            {
                Validate(
                    content,
                    entry.Definition,
                    rules,
                    $"{entry.Source} factionCreation");
                // The policy is checked only after the rest of the faction-creation rules have
                // passed. It is given the campaign id along with its own source text.
                CampaignContentRules.ValidatePolicy(
                    content,
                    rules.Policy,
                    $"{entry.Source} factionCreation.policy",
                    entry.Definition.Id);
            }
        }
    }

    private static void Validate(
        ContentCatalog content,
        CampaignDefinition campaign,
        FactionCreationDefinition rules,
        string source)
    {
        // These counts cover the whole catalog, not this campaign. Any number of doctrines of each
        // kind, and of traits, passes as long as there is at least one of each.
        if (!content.FactionDoctrines.Entries.Any(entry =>
                entry.Definition.Kind == FactionDoctrineKind.Civil) ||
            !content.FactionDoctrines.Entries.Any(entry =>
                entry.Definition.Kind == FactionDoctrineKind.Naval) ||
            content.FactionTraits.Count == 0)
        {
            throw new InvalidDataException(
                $"{source}: faction creation needs one civil doctrine, one " +
                "naval doctrine and one trait.");
        }
        rules.StartingCredits.Validate(
            source, "startingCredits", 0, 1_000_000);
        rules.ReserveCredits.Validate(
            source, "reserveCredits", 0, 1_000_000);
        // Holdings must be present, with one to eight entries. Null, an empty array and nine
        // entries are all rejected.
        if (rules.Holdings is null || rules.Holdings is [] or { Length: > 8 })
        {
            throw new InvalidDataException(
                $"{source}: supply 1–8 holdings.");
        }
        foreach (var holding in rules.Holdings)
        {
            holding.IncomePerTurn.Validate(
                source, "holdings.incomePerTurn", 0, 100000);
            foreach (var buildingId in holding.StartingBuildingIds)
            {
                // The returned entry is discarded, so this call serves only as the lookup of each
                // starting building id. The resource loop below works the same way.
                content.Buildings.Find(
                    buildingId,
                    $"{source} holdings.startingBuildingIds");
            }

            foreach (var resourceId in holding.ResourceIds)
            {
                content.Resources.Find(
                    resourceId,
                    $"{source} holdings.resourceIds");
            }
        }

        // A null or empty list is rejected before the loop, because the loop alone would accept an
        // empty list.
        if (rules.StartingRecruitmentIds is null ||
            rules.StartingRecruitmentIds.Length == 0)
        {
            throw new InvalidDataException(
                $"{source}: supply one or more startingRecruitmentIds.");
        }
        foreach (var recruitmentId in rules.StartingRecruitmentIds)
        {
            var entry = content.Recruitments.Find(
                recruitmentId,
                $"{source} startingRecruitmentIds");
            // Every starting squadron must be recruitable with no research. One with any
            // RequiredResearchId is rejected.
            if (entry.Definition.RequiredResearchId is not null)
            {
                throw new InvalidDataException(
                    $"{source}: starting recruitment '{recruitmentId}' " +
                    "needs research. Use a squadron that is open at the " +
                    "start.");
            }
        }

        content.RequireText(rules.HomeFleetNameKey, source);
        var personality = rules.Personality;
        // These eight personality values share the 0–100 range. Pairing each value with its JSON
        // name lets one loop report the exact field.
        foreach (var (value, property) in new[]
        {
            (personality.Ambition, "ambition"),
            (personality.Commerce, "commerce"),
            (personality.Boldness, "boldness"),
            (personality.Pride, "pride"),
            (personality.Loyalty, "loyalty"),
            (personality.Independence, "independence"),
            (personality.Patience, "patience"),
            (
                personality.WarLossTolerancePercent,
                "warLossTolerancePercent")
        })
        {
            // Prefixing the property gives names such as "personality.ambition" in the message.
            value.Validate(source, "personality." + property, 0, 100);
        }

        personality.BorderFrictionPercent.Validate(
            source, "personality.borderFrictionPercent", 0, 400);
        personality.FrontierExpansionWeight.Validate(
            source, "personality.frontierExpansionWeight", 0, 100);
        personality.WarStalemateTurns.Validate(
            source, "personality.warStalemateTurns", 1, 200);
        // This range starts at 100, not 0, so a value of 99 fails.
        personality.StrategicChangePercent.Validate(
            source, "personality.strategicChangePercent", 100, 400);
        personality.StationUpkeepPercent.Validate(
            source, "personality.stationUpkeepPercent", 0, 100);
        personality.StationFleetPercent.Validate(
            source, "personality.stationFleetPercent", 0, 100);
        personality.StationPaybackTurns.Validate(
            source, "personality.stationPaybackTurns", 1, 100);
        personality.StationQuietTurns.Validate(
            source, "personality.stationQuietTurns", 1, 50);
        personality.SupplyLossTolerancePercent.Validate(
            source, "personality.supplyLossTolerancePercent", 0, 100);
        personality.AssaultOddsPercent.Validate(
            source, "personality.assaultOddsPercent", 50, 400);
        personality.FallbackOddsPercent.Validate(
            source, "personality.fallbackOddsPercent", 10, 200);
        personality.RecoveryFullPercent.Validate(
            source, "personality.recoveryFullPercent", 1, 100);
        // The null-conditional call makes planWeightPercent optional. When it is absent, no check
        // runs.
        personality.PlanWeightPercent?.Validate(
            source, "personality.planWeightPercent", 25, 400);
        var weights = rules.RecruitmentWeights;
        foreach (var weight in new[]
        {
            weights.Strength,
            weights.Durability,
            weights.Range,
            weights.Speed,
            weights.Economy,
            weights.Delivery
        })
        {
            weight.Validate(source, "recruitmentWeights", 0, 100);
        }
        var defenceWeights = rules.DefenceWeights;
        defenceWeights.IncomeShare.Validate(
            source, "defenceWeights.incomeShare", 0, 10);
        defenceWeights.SettlementLevel.Validate(
            source, "defenceWeights.settlementLevel", 0, 50);
        defenceWeights.Capital.Validate(
            source, "defenceWeights.capital", 0, 200);
        defenceWeights.FleetCapacity.Validate(
            source, "defenceWeights.fleetCapacity", 0, 100);
        defenceWeights.Starbase.Validate(
            source, "defenceWeights.starbase", 0, 200);
        // Unlike the other threat weights, warThreat must be at least 1.
        defenceWeights.WarThreat.Validate(
            source, "defenceWeights.warThreat", 1, 100);
        defenceWeights.RivalThreat.Validate(
            source, "defenceWeights.rivalThreat", 0, 100);
        defenceWeights.NeighbourThreat.Validate(
            source, "defenceWeights.neighbourThreat", 0, 100);
        defenceWeights.ThreatReachTurns.Validate(
            source, "defenceWeights.threatReachTurns", 1, 30);
        defenceWeights.ExposurePercent.Validate(
            source, "defenceWeights.exposurePercent", 0, 300);
        defenceWeights.MinimumStationWorth.Validate(
            source, "defenceWeights.minimumStationWorth", 0, 1000);
        defenceWeights.AllyPlacePercent.Validate(
            source, "defenceWeights.allyPlacePercent", 0, 100);
        // Diplomacy is optional and is checked only when present, using its own Validate.
        rules.Diplomacy?.Validate(source);
        // The bounds passed here are 1 and 10,000.
        rules.GovernorTransportLength.Validate(
            source,
            "governorTransportLength",
            1,
            10_000);
        var officers = rules.Officers;
        // Besides the count of 1 to 12 and the non-empty portrait and role lists, the name pools
        // must allow four full names per officer. For example, count 5 needs 20 combinations: 4
        // given names and 5 family names give exactly 20 and pass, while 3 and 6 give 18 and fail.
        if (officers.Count is < 1 or > 12 ||
            officers.GivenNames.Length == 0 ||
            officers.FamilyNames.Length == 0 ||
            officers.GivenNames.Length * officers.FamilyNames.Length <
                officers.Count * 4 ||
            officers.PortraitSprites.Length == 0 ||
            officers.Roles.Length == 0)
        {
            throw new InvalidDataException(
                $"{source}: officers need count 1–12, portraits, roles, and " +
                "name pools that give four times more names than officers.");
        }
        // Every feminine given name must also appear in givenNames, compared ordinally, so case
        // must match. Blank sprites are rejected in both the general and the feminine portrait
        // lists.
        if (officers.FeminineGivenNames.Any(name =>
                !officers.GivenNames.AsSpan().Contains(
                    name,
                    StringComparer.Ordinal)) ||
            officers.PortraitSprites
                .Concat(officers.FemininePortraitSprites)
                .Any(string.IsNullOrWhiteSpace))
        {
            throw new InvalidDataException(
                $"{source}: officers.feminineGivenNames must be givenNames, " +
                "and portrait sprites must not be blank.");
        }
        // Each role needs a description text and a starting loyalty from 0 to 100.
        foreach (var role in officers.Roles)
        {
            content.RequireText(
                role.DescriptionKey,
                source + " officers.roles");
            role.StartingLoyalty.Validate(
                source,
                "officers.roles.startingLoyalty",
                0,
                100);
            // A cost of zero is allowed, but a negative appointment cost or salary is not. A role
            // without a governor ability is rejected too.
            if (role.AppointmentCost < 0 ||
                role.SalaryPerTurn < 0 ||
                role.Governor is null)
            {
                throw new InvalidDataException(
                    $"{source}: an officer role needs nonnegative costs and " +
                    "a governor ability.");
            }
        }
    }
}
