using System.Text.Json.Serialization;

namespace Game.Content
{
    /// <summary>
    /// Defines faction-level marauder reach, hired raider, activity rate, tribute, and hostility rules.
    /// </summary>
    public sealed record MarauderRulesDefinition
    {
        /// <summary>
        /// Gets the effectiveness required to reach known marauder lanes.
        /// </summary>
        public required int ReachPercent { get; init; }

        /// <summary>
        /// Gets the sim-turn range used by scheduled marauder pressure.
        /// </summary>
        public required IntRangeDefinition RaidStartTurn { get; init; }

        /// <summary>
        /// Gets the weighted-duty value for scheduled marauder threat events.
        /// </summary>
        public required int RaidWeight { get; init; }

        /// <summary>
        /// Gets the personality link that biases scheduled marauder pressure.
        /// </summary>
        public FactionTraitLink RaidLink { get; set; } = new()
        {
            Trait = FactionPersonalityAxis.Ambition,
            Percent = 50,
        };

        /// <summary>
        /// Gets the percent of posted trade income extracted by a tribute escort.
        /// </summary>
        public required int TributeIncomePercent { get; init; }

        /// <summary>
        /// Gets the minimum credit value used for a tribute escort.
        /// </summary>
        public required int TributeMinimumCredits { get; init; }

        /// <summary>
        /// Gets the sim-turn window used when a tribute choice is raised.
        /// </summary>
        public required IntRangeDefinition TributeTurns { get; init; }

        /// <summary>
        /// Gets the percent of an opening stock transaction value used for tribute.
        /// </summary>
        public required int TributeValuePercent { get; init; }

        /// <summary>
        /// Gets the personality link that gives commerce operators more tribute leverage.
        /// </summary>
        public FactionTraitLink TributeLink { get; set; } = new()
        {
            Trait = FactionPersonalityAxis.Commerce,
            Percent = 50,
        };

        /// <summary>
        /// Gets the percent rate used to price hired marauder escorts.
        /// </summary>
        public required int HirePricePercent { get; init; }

        /// <summary>
        /// Gets the minimum hire value used for escort contracts.
        /// </summary>
        public required int HireMinimumCredits { get; init; }

        /// <summary>
        /// Gets the active sim-turn window for a hired escort.
        /// </summary>
        public required IntRangeDefinition HireTurns { get; init; }

        /// <summary>
        /// Gets the chance checked against hire suitability.
        /// </summary>
        public required int HireChancePercent { get; init; }

        /// <summary>
        /// Gets the personality link that makes bold factions more likely to hire raiders.
        /// </summary>
        public FactionTraitLink HireLink { get; set; } = new()
        {
            Trait = FactionPersonalityAxis.Boldness,
            Percent = 50,
        };

        /// <summary>
        /// Gets the percent hire upkeep added outside the scheduled marauder clock.
        /// </summary>
        public required int UpkeepPercent { get; init; }
    }
}
