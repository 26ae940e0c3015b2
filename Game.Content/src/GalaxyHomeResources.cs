/*
 * Gives each owner's home system the resources and first chain buildings listed in the galaxy
 * layout. Validate checks the list at load time, which is what lets Generate treat each entry's
 * required resource as present. Generate picks one home per owner through Homes and returns a new
 * campaign with rebuilt system records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>Adds the selected home resources and the first buildings of
/// their chains to each owner's home system. The first building in each
/// selected chain needs a deposit. Selecting nothing leaves the campaign
/// unchanged.</summary>
internal static class GalaxyHomeResources
{
    /// <summary>Checks the selected buildings during load. Every entry must
    /// name the first building of a chain that needs a deposit and is open
    /// to every faction.</summary>
    internal static void Validate(
        ContentCatalog content, GalaxyLayoutDefinition layout,
        string field)
    {
        // A null list or more than eight entries fails; an empty list passes and makes Generate
        // return the campaign unchanged.
        if (layout.HomeResourceBuildingIds == null ||
            layout.HomeResourceBuildingIds.Length > 8)
        {
            throw new InvalidDataException(
                $"{field}: supply 0–8 homeResourceBuildingIds.");
        }

        var resourceIds = new HashSet<string>(StringComparer.Ordinal);
        foreach (string identifier in layout.HomeResourceBuildingIds)
        {
            var building = content.Buildings.Find(
                identifier, $"{field} homeResourceBuildingIds").Definition;
            string resourceId = building.RequiredResourceId;
            // Add returns false for a resource already claimed, so two entries needing the same
            // deposit fail on the second. A set UpgradesFromId marks a later chain building, and
            // non-empty FactionIds limits which factions may build it.
            if (resourceId == null || !resourceIds.Add(resourceId) ||
                !building.UsesSlot || building.UpgradesFromId != null ||
                building.RequiresCapital || building.RequiredFeatureId != null ||
                building.RequiredLandmarkId != null ||
                building.FactionIds.Length != 0)
            {
                throw new InvalidDataException(
                    $"{field}: homeResourceBuildingIds entry '{identifier}' " +
                    "must be a first building of its chain that needs a " +
                    "deposit, one for each resource, open to every faction, " +
                    "with no feature, landmark or capital rule.");
            }
        }
    }

    internal static CampaignDefinition Generate(
        ContentCatalog content, CampaignDefinition campaign)
    {
        var selected = campaign.GalaxyLayout.HomeResourceBuildingIds;
        if (selected.Length == 0) return campaign;

        // Updates go into this array copy, leaving the input campaign's systems untouched.
        var systems = campaign.Systems.ToArray();
        foreach (int owner in Homes(content, campaign))
        {
            var home = systems[owner];
            var resources = new List<string>(home.ResourceIds);
            var buildings = new List<string>(home.StartingBuildingIds);
            foreach (string identifier in selected)
            {
                var building = content.Buildings[identifier];
                // The null-forgiving operator depends on Validate having rejected entries with no
                // required resource.
                string resourceId = building.RequiredResourceId!;
                if (!resources.Contains(resourceId, StringComparer.Ordinal))
                    resources.Add(resourceId);

                string chain = BuildingChainRules.Root(
                    content, building, campaign.Id).Id;
                // Skips the entry when any starting building shares its chain root; a home already
                // starting with a later building of that chain does not also get the first one.
                bool alreadyBuilt = buildings.Any(existing =>
                    BuildingChainRules.Root(
                        content, content.Buildings[existing],
                        campaign.Id).Id == chain);
                if (!alreadyBuilt) buildings.Add(identifier);
            }

            systems[owner] = home with
            {
                ResourceIds = resources.ToArray(),
                StartingBuildingIds = buildings.ToArray()
            };
        }
        return campaign with { Systems = systems };
    }

    private static IEnumerable<int> Homes(
        ContentCatalog content, CampaignDefinition campaign)
    {
        // Scores each owned system as shipyard 2 plus capital 1. A shipyard system (2) beats a
        // capital-only one (1), and both together score 3.
        var capitals = campaign.Provinces.Select(
            province => province.CapitalSystemId)
            .ToHashSet(StringComparer.Ordinal);
        var best = new Dictionary<int, (int Index, int Score)>();
        for (int index = 0; index < campaign.Systems.Length; index++)
        {
            var system = campaign.Systems[index];
            if (system.Owner < 0) continue;
            bool hasShipyard = system.StartingBuildingIds.Any(
                id => content.Buildings[id].ProvidesShipyard);
            bool isCapital = capitals.Contains(system.Id);
            int score = (hasShipyard ? 2 : 0) + (isCapital ? 1 : 0);
            // Strict greater-than keeps the earliest index on a tie. The first owned system seen
            // for an owner always takes the slot, even with score 0.
            if (!best.TryGetValue(system.Owner, out var current) ||
                score > current.Score)
            {
                best[system.Owner] = (index, score);
            }
        }
        // Yields one system index per owner.
        return best.Values.Select(value => value.Index);
    }
}
