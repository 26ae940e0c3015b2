using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;
/// <summary>Defines immediate revenue and the pressure it applies to a settlement.</summary>
public sealed record SettlementTaxDefinition
    {
        public required string Id { get; init; }

        public required string NameKey { get; init; }

        /// <summary>
        /// 0-300, so a tax can at most triple income.
        /// </summary>
        public required int IncomePercent { get; init; }

        /// <summary>
        /// Growth and stability changes each lie in -100 to 100.
        /// </summary>
        public required int GrowthPerTurn { get; init; }

        public required int StabilityPerTurn { get; init; }
    }
