/*
 * Holds an AI owner's fleet demand settings as a record whose counts and percentages must all be
 * supplied, and checks them against fixed ranges, throwing InvalidDataException tagged with
 * source, id and owner when the record is missing or any field is out of range.
 */
using System.Text.Json;

namespace Game.Content;

public sealed record CampaignFleetDemandDefinition
{
    public required int MinimumFleets { get; init; }
    public required int FleetsPerProvince { get; init; }
    public required int RivalReserveFleets { get; init; }
    public required int EconomicFleetSizePercent { get; init; }
    public required int EconomicCapacityPercent { get; init; }
    public required int FormationFleetSizePercent { get; init; }
}

internal static class CampaignFleetDemandRules
{
    internal static void Validate(
        CampaignFleetDemandDefinition? value, string source, string id, int owner)
    {
        // A null definition fails with the same message as a bad field; economicFleetSizePercent
        // is the only percentage that cannot be zero.
        if (value is null || value.MinimumFleets is < 0 or > 256 ||
            value.FleetsPerProvince is < 0 or > 256 ||
            value.RivalReserveFleets is < 0 or > 256 ||
            value.EconomicFleetSizePercent is < 1 or > 100 ||
            value.EconomicCapacityPercent is < 0 or > 100 ||
            value.FormationFleetSizePercent is < 0 or > 100)
        {
            throw new InvalidDataException(
                $"{source} [{id}]: ai owner {owner} fleetDemand requires minimumFleets, " +
                "fleetsPerProvince and rivalReserveFleets from 0 to 256, " +
                "economicFleetSizePercent from 1 to 100, and " +
                "economicCapacityPercent and formationFleetSizePercent from 0 to 100.");
        }
    }
}
