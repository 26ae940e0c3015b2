/*
 * Holds one campaign personality's tuning values as a sealed record with init-only properties, so
 * values are set only during object initialization or a with expression. Any property left unset
 * keeps the default shown beside it, and record equality compares every property.
 */
namespace Game.Content;

public sealed record CampaignPersonalityDefinition
{
    /// <summary>
    /// Each new instance gets its own new FactionPlanWeights object rather than leaving this
    /// property unset.
    /// </summary>
    public FactionPlanWeights Weights { get; init; } = new();
    /// <summary>
    /// Ethics has no initializer, so it keeps its type's default value unless set.
    /// </summary>
    public EthicPositions Ethics { get; init; }
    /// <summary>
    /// These trait defaults sit at 50, while Independence defaults higher, at 70.
    /// </summary>
    public int Ambition { get; init; } = 50;
    public int Commerce { get; init; } = 50;
    public int Boldness { get; init; } = 50;
    public int Pride { get; init; } = 50;
    public int Loyalty { get; init; } = 50;
    public int Independence { get; init; } = 70;
    public int Patience { get; init; } = 50;
    public int BorderFrictionPercent { get; init; } = 100;
    public int BorderEdgePressure { get; init; } = 8;
    public int BorderTensionChangePerTurn { get; init; } = 4;
    public int FrontierExpansionWeight { get; init; } = 25;
    public int Variation { get; init; } = 15;
    public int CommitmentTurns { get; init; } = 4;
    public int ReconciliationPerCommitment { get; init; } = 4;
    public int StalledTurns { get; init; } = 6;
    public int BeliefLifetimeTurns { get; init; } = 8;
    public int CredibleChoicePercent { get; init; } = 60;
    /// <summary>
    /// No check ties this to LeadershipMaximumTurns, and the defaults give a range of 35 to 65.
    /// </summary>
    public int LeadershipMinimumTurns { get; init; } = 35;
    public int LeadershipMaximumTurns { get; init; } = 65;
    public int LeadershipBattleImpactPercent { get; init; } = 25;
    public int MaximumOperations { get; init; } = 4;
    public int OperationTravelTurns { get; init; } = 18;
    public int PreparationLimitTurns { get; init; } = 10;
    public int WarStalemateTurns { get; init; } = 30;
    public int WarLossTolerancePercent { get; init; } = 50;
    public int StrategicChangePercent { get; init; } = 150;
    public int RetryDelayTurns { get; init; } = 8;
    public int StationUpkeepPercent { get; init; } = 20;
    public int StationFleetPercent { get; init; } = 35;
    public int StationPaybackTurns { get; init; } = 12;
    public int StationQuietTurns { get; init; } = 6;
    public int SupplyLossTolerancePercent { get; init; } = 20;
    public int AssaultOddsPercent { get; init; } = 140;
    public int FallbackOddsPercent { get; init; } = 70;
    public int RecoveryFullPercent { get; init; } = 30;
    /// <summary>
    /// TraitLinks and RecruitmentMix, like Weights, start as new objects for each instance.
    /// </summary>
    public FactionTraitLinks TraitLinks { get; init; } = new();
    public CampaignRecruitmentMixDefinition RecruitmentMix { get; init; } = new();
}
