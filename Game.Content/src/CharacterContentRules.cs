/*
 * Cross-checks character definitions, and the campaigns that list them, against the rest of the
 * catalog, throwing InvalidDataException with a repair hint at the first failure. Validate first
 * checks each character's text keys, faction, cost, salary and loyalty bounds, governor abilities
 * and tax preferences. It then runs ValidateCampaign for every campaign that is not a sandbox
 * template. ValidateCampaign checks the character list and the governor rules, then resolves each
 * listed character through the catalog. For each one it confirms the character's faction owns a
 * starting system and its tax preferences name taxes in that campaign's development rules.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Numerics;

namespace Game.Content
{
    internal static class CharacterContentRules
    {
        internal static void Validate(ContentCatalog content)
        {
            foreach (var entry in content.Characters.Entries)
            {
                var definition = entry.Definition;
                var source = entry.Source + " [" + definition.Id + "]";
                content.RequireText(definition.NameKey, source);
                content.RequireText(definition.DescriptionKey, source);
                // The result is discarded; the call is made only for its lookup against the
                // faction catalog.
                content.Factions.Find(definition.FactionId, source + " factionId");
                // The governor null check sits in this condition because the ability checks below
                // dereference it without another test.
                Require(definition.AppointmentCost >= 0 && definition.AppointmentCost <= 1000000 &&
                        definition.SalaryPerTurn >= 0 && definition.SalaryPerTurn <= 100000 &&
                        definition.StartingLoyalty >= 0 && definition.StartingLoyalty <= 100 &&
                        definition.Governor != null, source,
                    "Use appointmentCost 0-1000000, salaryPerTurn 0-100000, startingLoyalty 0-100, and governor abilities.");
                // Null means no portrait, but an empty or whitespace name is rejected.
                Require(definition.PortraitSprite == null || !string.IsNullOrWhiteSpace(definition.PortraitSprite),
                    source, "Omit portraitSprite or supply its UI spritesheet name.");
                var ability = definition.Governor;
                Require(ability.IncomePercent >= 0 && ability.IncomePercent <= 100 &&
                        ability.ProductionPercent >= 0 && ability.ProductionPercent <= 100 &&
                        ability.GrowthPerTurn >= 0 && ability.GrowthPerTurn <= 20 &&
                        ability.StabilityPerTurn >= 0 && ability.StabilityPerTurn <= 20,
                    source, "Use governor income/production percentages 0-100 and growth/stability 0-20.");
                // A null preference always passes. Otherwise the two ids are compared ordinally,
                // so "low" against "low" throws, but "low" against "Low" does not.
                Require(definition.PreferredTaxId == null || definition.PreferredTaxId != definition.DislikedTaxId,
                    source, "Preferred and disliked taxes must differ.");
            }
            foreach (var entry in content.Campaigns.Entries)
            {
                // Templates are skipped entirely, including their character and governor checks.
                if (SandboxRules.IsTemplate(entry.Definition))
                {
                    continue;
                }
                ValidateCampaign(content, entry.Definition, entry.Source);
            }
        }

        private static void ValidateCampaign(ContentCatalog content, CampaignDefinition campaign, string source)
        {
            source = source + " [" + campaign.Id + "]";
            // The property pattern rejects a null array as well as one longer than 2048.
            // Duplicates are found by comparing the distinct count: ["a","b","a"] gives 2 against
            // a length of 3 and throws.
            Require(campaign.CharacterIds is { Length: <= 2048 } &&
                    campaign.CharacterIds.Distinct(StringComparer.Ordinal).Count() == campaign.CharacterIds.Length,
                source, "Supply at most 2048 unique characterIds, or an empty array.");
            var governors = campaign.Governors;
            // The null test comes first so the short-circuit stops before any field is read. The
            // disliked-tax and deficit rates must be zero or negative, while the unassigned rate
            // must be at least 1.
            Require(governors is not null && float.IsFinite(governors.TransportHeight) &&
                    governors.TransportHeight >= 0 && governors.TransportHeight <= 1000 && float.IsFinite(governors.TravelPerTurn) &&
                    governors.TravelPerTurn >= 1 && governors.TravelPerTurn <= 1000000 &&
                    governors.MinimumAppointmentLoyalty >= 1 && governors.MinimumAppointmentLoyalty <= 100 &&
                    governors.LowLoyaltyThreshold >= 1 && governors.LowLoyaltyThreshold <= 100 &&
                    governors.LowLoyaltyEffectPercent >= 0 && governors.LowLoyaltyEffectPercent <= 100 &&
                    governors.ServiceLoyaltyPerTurn >= 0 && governors.ServiceLoyaltyPerTurn <= 10 &&
                    governors.UnassignedLoyaltyPerTurn >= 1 && governors.UnassignedLoyaltyPerTurn <= 10 &&
                    governors.PreferredTaxLoyaltyPerTurn >= 0 && governors.PreferredTaxLoyaltyPerTurn <= 10 &&
                    governors.DislikedTaxLoyaltyPerTurn >= -10 && governors.DislikedTaxLoyaltyPerTurn <= 0 &&
                    governors.DeficitLoyaltyPerTurn >= -100 && governors.DeficitLoyaltyPerTurn <= 0 &&
                    governors.ReassignmentLoyaltyCost >= 0 && governors.ReassignmentLoyaltyCost <= 100 &&
                    governors.EvacuationLoyaltyCost >= 0 && governors.EvacuationLoyaltyCost <= 100,
                source, "Supply bounded governor travel, loyalty, and effect rules.");
            // The null-forgiving operator relies on the Require above having proved governors
            // non-null. The recruitment id is optional and is only looked up when present.
            if (governors!.TransportRecruitmentId is { } recruitment)
            {
                content.Recruitments.Find(recruitment, source + " transportRecruitmentId");
            }
            foreach (var characterId in campaign.CharacterIds)
            {
                var definition = content.Characters.Find(characterId, source + " characterIds").Definition;
                // Owner is the faction's index in FactionIds, compared with each system's Owner
                // index. For example, with FactionIds ["red","blue"], a "blue" character needs a
                // system whose Owner is 1. A missing faction gives -1 and fails.
                var owner = Array.IndexOf(campaign.FactionIds, definition.FactionId);
                Require(owner >= 0 && campaign.Systems.Any(system => system.Owner == owner), source,
                    "Each character's faction must have an owned starting system.");
                // This check runs inside the loop, so a campaign with no characters is not
                // required to have development rules.
                Require(campaign.Development is not null, source, "Characters require settlement development rules.");
                // Both preferences are checked the same way, and a null entry passes.
                foreach (var tax in new[] {definition.PreferredTaxId, definition.DislikedTaxId})
                {
                    Require(tax is null || campaign.Development.Taxes.Any(option => option.Id == tax), source,
                        "Character tax preferences must reference this campaign's taxes.");
                }
            }
        }

        /// <summary>
        /// DoesNotReturnIf(false) tells nullable analysis that the condition held after the call,
        /// which is what lets the callers use the checked values without null warnings.
        /// </summary>
        private static void Require([DoesNotReturnIf(false)] bool valid, string source, string repair)
        {
            if (!valid) throw new InvalidDataException(source + ": " + repair);
        }
    }
}
