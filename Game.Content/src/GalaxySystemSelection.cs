/*
 * Chooses a seeded subset of the authored systems. Owned systems, systems with starting buildings,
 * province capitals and fleet locations are always kept, and shuffled others fill up to a random
 * target. Both the system list and province membership are filtered, and authored order is kept.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxySystemSelection
{
    internal static CampaignDefinition Generate(CampaignDefinition campaign, int? seed)
    {
        var settings = campaign.GalaxyLayout;
        var minimum = settings.MinimumSystemCount ?? campaign.Systems.Length;
        var maximum = settings.MaximumSystemCount ?? campaign.Systems.Length;
        var retained = new HashSet<string>(StringComparer.Ordinal);
        foreach (var system in campaign.Systems)
            if (system.Owner >= 0 || system.StartingBuildingIds.Length != 0) retained.Add(system.Id);
        foreach (var province in campaign.Provinces) retained.Add(province.CapitalSystemId);
        foreach (var fleet in campaign.Fleets) retained.Add(fleet.SystemId);
        // The minimum must cover every retained system and be at least 1, and the maximum must lie
        // between the minimum and the authored count.
        if (minimum < Math.Max(1, retained.Count) || maximum < minimum || maximum > campaign.Systems.Length)
            throw new InvalidDataException($"Campaign '{campaign.Id}': galaxy system counts must include {retained.Count} starting systems and capitals, and cannot exceed {campaign.Systems.Length} available systems.");

        var random = new Random((seed ?? settings.Seed) ^ 0x535953);
        // Example: with 5 retained systems, minimum 8 and maximum 12, the target is drawn from 8
        // to 12; a target of 10 adds the first 5 shuffled systems.
        var target = random.Next(minimum, maximum + 1);
        var eligible = campaign.Systems.Where(system => !retained.Contains(system.Id)).Select(system => system.Id).ToArray();
        random.Shuffle(eligible);
        foreach (var id in eligible)
        {
            if (retained.Count >= target) break;
            retained.Add(id);
        }
        return campaign with
        {
            Systems = campaign.Systems.Where(system => retained.Contains(system.Id)).ToArray(),
            Provinces = campaign.Provinces.Select(province => province with
            {
                SystemIds = province.SystemIds.Where(retained.Contains).ToArray()
            }).ToArray()
        };
    }
}
