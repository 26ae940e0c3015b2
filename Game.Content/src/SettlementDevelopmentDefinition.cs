/*
 * Groups settlement tuning values into one record. Properties marked required must be given in
 * every object initializer, while the later ones have defaults and can still be changed after
 * construction.
 */
using System;

namespace Game.Content;

public sealed record SettlementDevelopmentDefinition
{
    /// <summary>
    /// Record equality and with-copies use the array reference, not its elements, so two
    /// definitions with equal contents in separate arrays compare unequal.
    /// </summary>
    public required SettlementLevelDefinition[] Levels { get; init; }

    public required SettlementTaxDefinition[] Taxes { get; init; }

    public required int DefaultTaxIndex { get; init; }

    public required int GrowthPerTurn { get; init; }

    public required int StartingStability { get; init; }

    public required int OccupationStability { get; init; }

    public required int UnrestThreshold { get; init; }

    public required int UnrestIncomePercent { get; init; }

    public required int BlockadeStabilityPerTurn { get; init; }

    public required int FleetStabilityPerTurn { get; init; }

    /// <summary>
    /// From here on, properties use set rather than init, so any holder of the instance can change
    /// them after it is built.
    /// </summary>
    public int ShortageLossPercent { get; set; } = 50;

    public int LootIncomeTurns { get; set; } = 3;

    public int RazeSalvagePercent { get; set; } = 60;

    public int LootLevelsLost { get; set; } = 1;

    public int UpgradeCostSpreadPercent { get; set; } = 15;

    /// <summary>
    /// Starts as an empty array rather than null, so callers can iterate it without a null check
    /// unless null is assigned explicitly.
    /// </summary>
    public SettlementFocusDefinition[] Focuses { get; set; } = Array.Empty<SettlementFocusDefinition>();

    public int FocusChoices { get; set; } = 3;

    public int FocusChangePercent { get; set; } = 50;

    public int GarrisonBase { get; set; } = 60;

    public int GarrisonPerLevel { get; set; } = 60;

    public int GarrisonPerBuilding { get; set; } = 25;

    public int GuardPointsPerSquadron { get; set; } = 30;

    public int GarrisonResistancePerLevel { get; set; } = 20;

    public int GarrisonDamagePerSquadron { get; set; } = 25;

    public int GarrisonRecoveryPerTurn { get; set; } = 20;

    public int GarrisonHoldoutTurns { get; set; } = 2;

    public int GarrisonHoldoutPerLevel { get; set; } = 1;
}
