namespace Game.Content;

/// <summary>
/// AI-only placement weighting and expected-threat policy. Defaults live in the
/// AI rules definition; an encounter only overrides unusual owners.
/// </summary>
public sealed record CampaignDefenceWeights
{
  /// <summary>
  /// All values are whole numbers; their allowed ranges are enforced by
  /// CampaignDefenceWeightRules.Validate, so changing a range here needs a matching change there.
  /// </summary>
  public required int IncomeShare { get; init; }
  public required int SettlementLevel { get; init; }
  public required int Capital { get; init; }
  public required int FleetCapacity { get; init; }
  public required int Starbase { get; init; }
  public required int WarThreat { get; init; }
  public required int RivalThreat { get; init; }
  public required int NeighbourThreat { get; init; }
  /// <summary>
  /// Must be at least 1 and at most 30.
  /// </summary>
  public required int ThreatReachTurns { get; init; }
  public required int ExposurePercent { get; init; }
  public required int MinimumStationWorth { get; init; }
  /// <summary>
  /// A percentage from 0 to 100.
  /// </summary>
  public required int AllyPlacePercent { get; init; }
}
