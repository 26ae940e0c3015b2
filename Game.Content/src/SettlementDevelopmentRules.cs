/*
 * Checks a campaign's settlement development section and throws InvalidDataException at the first
 * broken rule. Validate first bounds the top-level numbers, then walks the levels, focuses and
 * taxes in that order. Every level, focus and tax ID goes into one shared set, so an ID must be
 * unique across all three kinds. Each check goes through Require, which builds its message from
 * the source, the campaign ID and the rule text. Level and focus effects are passed to
 * EffectRules.Validate with a label naming where they came from.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;
    /// <summary>Validates campaign development content after both defaults and overrides are known.</summary>
    internal static class SettlementDevelopmentRules
    {
        /// <summary>Validates all cross-references used by settlement growth and tax rules.</summary>
        internal static void Validate(ContentCatalog content, CampaignDefinition campaign, string source)
        {
            // These locals are passed by reference into every Require call, which reads them only
            // to build the error message.
            string currentSource = source;
            CampaignDefinition currentCampaign = campaign;
            SettlementDevelopmentDefinition? document = currentCampaign.Development;
            // A campaign with no development section is accepted without any of the checks below.
            if (document == null)
                return;

            // The list pattern [_, _, ..] needs at least two elements and also fails on a null
            // array. This check must run first so the later Taxes.Length and Levels loops never
            // meet null.
            Require(document.Levels is [_, _, ..] and { Length: <= 12 } &&
                document.Taxes is [_, _, ..] and { Length: <= 8 },
                "Use 2-12 settlement levels and 2-8 tax choices.", ref currentSource, ref currentCampaign);
            // DefaultTaxIndex must point inside Taxes. With 3 taxes, only 0 to 2 pass. Blockade
            // stability can only lower or keep stability, while fleet stability can only raise or
            // keep it.
            Require(document.DefaultTaxIndex >= 0 && document.DefaultTaxIndex < document.Taxes.Length &&
                document.GrowthPerTurn is >= 1 and <= 100 &&
                document.StartingStability is >= 0 and <= 100 &&
                document.OccupationStability is >= 0 and <= 100 &&
                document.UnrestThreshold is >= 1 and <= 99 &&
                document.UnrestIncomePercent is >= 0 and <= 100 &&
                document.BlockadeStabilityPerTurn is >= -100 and <= 0 &&
                document.FleetStabilityPerTurn is >= 0 and <= 100,
                "Use bounded growth, stability, tax, and unrest values.", ref currentSource, ref currentCampaign);
            Require(document.LootIncomeTurns is >= 0 and <= 100 &&
                document.RazeSalvagePercent is >= 0 and <= 100,
                "Use 0-100 loot income turns and 0-100% raze salvage.", ref currentSource, ref currentCampaign);
            Require(document.ShortageLossPercent is >= 0 and <= 100, "Use shortageLossPercent 0-100.", ref currentSource, ref currentCampaign);
            Require(document.GarrisonBase is >= 0 and <= 100000 &&
                document.GarrisonPerLevel is >= 0 and <= 100000 &&
                document.GarrisonPerBuilding is >= 0 and <= 100000 &&
                document.GarrisonResistancePerLevel is >= 0 and <= 10000 &&
                document.GarrisonDamagePerSquadron is >= 1 and <= 10000 &&
                document.GarrisonRecoveryPerTurn is >= 0 and <= 100000,
                "Use bounded garrison values. Each squadron must cause 1-10000 siege damage.", ref currentSource, ref currentCampaign);
            Require(document.GarrisonHoldoutTurns is >= 1 and <= 100 &&
                document.GarrisonHoldoutPerLevel is >= 0 and <= 20,
                "Use garrisonHoldoutTurns 1-100 and garrisonHoldoutPerLevel 0-20.", ref currentSource, ref currentCampaign);
            Require(document.GuardPointsPerSquadron is >= 1 and <= 100000,
                "Use guardPointsPerSquadron 1-100000.", ref currentSource, ref currentCampaign);
            // Ordinal comparison makes IDs case-sensitive. Because one set is shared, a tax that
            // reuses a level's ID fails as a duplicate.
            HashSet<string> identifiers = new(StringComparer.Ordinal);
            // The running maximums start at zero, so the first level's income, slots and
            // habitation must be non-negative. Each later level is compared with the level before
            // it.
            int previousIncome = 0;
            int previousSlots = 0;
            float previousHabitation = 0f;
            for (int index = 0; index < document.Levels.Length; index++)
            {
                SettlementLevelDefinition level = document.Levels[index];
                // Short-circuiting rejects a null level before level.Id is read. HashSet.Add
                // returns false for a repeated ID, which fails the check.
                Require(level is not null && !string.IsNullOrWhiteSpace(level.Id) && level.Id.Contains('.') && identifiers.Add(level.Id), "Give each settlement level a unique namespaced ID.", ref currentSource, ref currentCampaign);
                ContentRules.RequireId(level.Id, currentSource, "settlement level");
                content.RequireText(level.NameKey, currentSource);
                // GrowthRequired is bounded here but not compared with earlier levels.
                Require(index == 0 ? level.GrowthRequired == 0 : level.GrowthRequired is >= 1 and <= 100000, "The first level needs zero growth. Later levels need 1-100000 growth points.", ref currentSource, ref currentCampaign);
                // float.IsFinite rejects NaN and infinity, which would slip past the range
                // comparisons. Habitation 0.2, 0.5, 0.5 passes, but 0.5 followed by 0.4 throws.
                Require(level.IncomePerTurn >= previousIncome && level.IncomePerTurn <= 1000000 &&
                    level.BuildingSlotsAdded >= previousSlots && level.BuildingSlotsAdded <= 12 &&
                    float.IsFinite(level.Habitation) && level.Habitation >= previousHabitation && level.Habitation <= 1f,
                    "Level income, extra slots, and habitation must increase or stay equal. Habitation must be 0-1.", ref currentSource, ref currentCampaign);
                // These values are updated only after the check passes, so the next level is
                // compared with this one.
                previousIncome = level.IncomePerTurn;
                previousSlots = level.BuildingSlotsAdded;
                previousHabitation = level.Habitation;
                // Level 0 is the starting level, so both its cost and its turns must be exactly 0.
                Require(index == 0 ? level.UpgradeCost == 0 && level.UpgradeTurns == 0 : level.UpgradeCost is >= 0 and <= 10000000 && level.UpgradeTurns is >= 1 and <= 50, "The first level has no upgrade. Later levels cost 0-10000000 credits and take 1-50 end turns.", ref currentSource, ref currentCampaign);
                Require(level.UpkeepPerTurn is >= 0 and <= 1000000, "Use level upkeep 0-1000000.", ref currentSource, ref currentCampaign);
                EffectRules.Validate(content, level.Effects, EffectSource.SettlementLevel, $"{currentSource} [{currentCampaign.Id}] level '{level.Id}'");
            }
            // The null check on Focuses must come before the foreach below. Without it, a missing
            // list would throw NullReferenceException instead of a content error.
            Require(document.LootLevelsLost is >= 0 and <= 12 &&
                document.UpgradeCostSpreadPercent is >= 0 and <= 50 &&
                document.FocusChoices is >= 1 and <= 8 &&
                document.FocusChangePercent is >= 0 and <= 1000 &&
                document.Focuses is not null,
                "Use lootLevelsLost 0-12, upgradeCostSpreadPercent 0-50, focusChoices 1-8 and focusChangePercent 0-1000.", ref currentSource, ref currentCampaign);
            foreach (SettlementFocusDefinition focus in document.Focuses)
            {
                // Focus IDs join the same set as level IDs, so a focus cannot reuse any level's
                // ID.
                Require(focus is not null && !string.IsNullOrWhiteSpace(focus.Id) && focus.Id.Contains('.') && identifiers.Add(focus.Id), "Give each settlement focus a unique namespaced ID.", ref currentSource, ref currentCampaign);
                ContentRules.RequireId(focus.Id, currentSource, "settlement focus");
                content.RequireText(focus.NameKey, currentSource);
                content.RequireText(focus.DescriptionKey, currentSource);
                // MinimumLevel is a level index that excludes the first level. With 4 levels, only
                // 1 to 3 pass.
                Require(focus.MinimumLevel >= 1 && focus.MinimumLevel < document.Levels.Length, $"Focus '{focus.Id}' needs a minimumLevel from 1 to the top level.", ref currentSource, ref currentCampaign);
                // The property pattern fails on a null array as well as an empty one.
                Require(focus.Effects is { Length: > 0 }, $"Focus '{focus.Id}' needs at least one effect.", ref currentSource, ref currentCampaign);
                EffectRules.Validate(content, focus.Effects, EffectSource.SettlementFocus, $"{currentSource} [{currentCampaign.Id}] focus '{focus.Id}'");
            }
            // Taxes was already checked for null and length, and DefaultTaxIndex only for range.
            // Here each entry's own values are checked.
            foreach (SettlementTaxDefinition tax in document.Taxes)
            {
                Require(tax is not null && !string.IsNullOrWhiteSpace(tax.Id) && tax.Id.Contains('.') && identifiers.Add(tax.Id), "Give each tax choice a unique namespaced ID.", ref currentSource, ref currentCampaign);
                ContentRules.RequireId(tax.Id, currentSource, "settlement tax");
                content.RequireText(tax.NameKey, currentSource);
                Require(tax.IncomePercent is >= 0 and <= 300 && tax.GrowthPerTurn is >= -100 and <= 100 && tax.StabilityPerTurn is >= -100 and <= 100,
                    "Use tax income from 0-300% and growth/stability changes from -100 to 100.", ref currentSource, ref currentCampaign);
            }
        }

        /// <summary>
        /// [DoesNotReturnIf(false)] tells nullable analysis that the condition held after the call,
        /// so values null-checked inside it count as non-null afterwards. For example, source
        /// "base.json" with campaign "core.main" gives "base.json [core.main] development: Use
        /// shortageLossPercent 0-100."
        /// </summary>
        private static void Require([DoesNotReturnIf(false)] bool valid, string message, ref string source, ref CampaignDefinition campaign)
        {
            if (!valid)
                throw new InvalidDataException($"{source} [{campaign.Id}] development: {message}");
        }
    }
