/*
 * Holds one campaign's spoils tuning as integers with defaults; CampaignSpoilsRules puts bounds on
 * each one.
 */
namespace Game.Content;

/// <summary>Integer percentages and bounded declaration-of-war relationship settings.</summary>
public sealed record CampaignSpoilsDefinition
{
    public int SalvagePercent { get; set; } = 60;
    public int PressPercent { get; set; } = 15;
    public int PressPriorityPercent { get; set; } = 25;
    public int EmergencyReserveTurns { get; set; } = 3;
    /// <summary>
    /// Minimum must be at least 1 and Full not below it; the defaults of 200 and 2400 meet both
    /// rules.
    /// </summary>
    public int MinimumMercyLossCredits { get; set; } = 200;
    public int FullMercyLossCredits { get; set; } = 2400;
    public int MinimumMercyForcePercent { get; set; } = 2;
    public int FullMercyForcePercent { get; set; } = 20;
    public int MercyWindowTurns { get; set; } = 12;
    public int MaximumTrustGain { get; set; } = 12;
    public int MaximumGrievanceRelief { get; set; } = 15;
    public int MaximumAngerRelief { get; set; } = 15;
}
