/*
 * Plain settings records for a governor's ability modifiers and the governor rule values; each
 * rule default applies when content does not assign that property.
 */
namespace Game.Content;

public sealed record GovernorAbilityDefinition
{
    public int IncomePercent { get; init; }
    public int ProductionPercent { get; init; }
    public int GrowthPerTurn { get; init; }
    public int StabilityPerTurn { get; init; }
}

public sealed record GovernorRulesDefinition
{
    public float TransportHeight { get; set; } = 120;
    public float TravelPerTurn { get; set; } = 1600;
    public int MinimumAppointmentLoyalty { get; set; } = 40;
    public int LowLoyaltyThreshold { get; set; } = 40;
    public int LowLoyaltyEffectPercent { get; set; } = 50;
    public int ServiceLoyaltyPerTurn { get; set; } = 1;
    public int UnassignedLoyaltyPerTurn { get; set; } = 2;
    public int PreferredTaxLoyaltyPerTurn { get; set; } = 2;
    public int DislikedTaxLoyaltyPerTurn { get; set; } = -2;
    public int DeficitLoyaltyPerTurn { get; set; } = -8;
    public int ReassignmentLoyaltyCost { get; set; } = 8;
    public int EvacuationLoyaltyCost { get; set; } = 10;
    /// <summary>
    /// Unlike the other rules, this one has no default and is not required, so it stays null unless
    /// content assigns it.
    /// </summary>
    public string TransportRecruitmentId { get; init; }
}
