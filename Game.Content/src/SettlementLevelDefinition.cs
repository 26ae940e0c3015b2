/*
 * One settlement level record. SettlementDevelopmentRules checks its fields, including that
 * income, slots and habitation never decrease along the ordered level list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;
/// <summary>Describes one growth milestone.</summary>
public sealed record SettlementLevelDefinition
    {
        public required string Id { get; init; }

        public required string NameKey { get; init; }

        public required int GrowthRequired { get; init; }

        public required int IncomePerTurn { get; init; }

        public required int BuildingSlotsAdded { get; init; }

        public required float Habitation { get; init; }

        /// <summary>
        /// These values are not required and default to 0. The first level must keep its cost and
        /// turns at 0.
        /// </summary>
        public long UpgradeCost { get; init; }

        public int UpgradeTurns { get; init; }

        public int UpkeepPerTurn { get; init; }

        public EffectDefinition[] Effects { get; set; } = Array.Empty<EffectDefinition>();
    }
