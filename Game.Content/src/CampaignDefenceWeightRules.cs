/*
 * Checks an AI owner's defence weights against fixed inclusive ranges and throws
 * InvalidDataException naming the source, id and owner for the first group that fails.
 */
using System.IO;

namespace Game.Content;

internal static class CampaignDefenceWeightRules
{
  internal static void Validate(CampaignDefenceWeights? value,
    string source, string id, int owner)
  {
    // A null value fails this first check, so it gets the same range message. Bounds are
    // inclusive: capital 200 passes, 201 throws.
    if (value is null || value.IncomeShare is < 0 or > 10
        || value.SettlementLevel is < 0 or > 50
        || value.Capital is < 0 or > 200
        || value.FleetCapacity is < 0 or > 100 || value.Starbase is < 0 or > 200)
    {
      throw new InvalidDataException($"{source} [{id}]: ai owner {owner} " +
        "defenceWeights requires incomeShare 0-10, settlementLevel 0-50, " +
        "capital 0-200, fleetCapacity 0-100 and starbase 0-200.");
    }
    // WarThreat and ThreatReachTurns must be at least 1, while the other fields here accept zero.
    if (value.WarThreat is < 1 or > 100 || value.RivalThreat is < 0 or > 100
        || value.NeighbourThreat is < 0 or > 100
        || value.ThreatReachTurns is < 1 or > 30
        || value.ExposurePercent is < 0 or > 300
        || value.MinimumStationWorth is < 0 or > 1000)
    {
      throw new InvalidDataException($"{source} [{id}]: ai owner {owner} " +
        "defenceWeights requires warThreat 1-100, rivalThreat 0-100, " +
        "neighbourThreat 0-100, threatReachTurns 1-30, exposurePercent 0-300 " +
        "and minimumStationWorth 0-1000.");
    }
    // Checked on its own, so its message names only this field.
    if (value.AllyPlacePercent is < 0 or > 100)
    {
      throw new InvalidDataException($"{source} [{id}]: ai owner {owner} " +
        "defenceWeights.allyPlacePercent must be 0-100.");
    }
  }
}
