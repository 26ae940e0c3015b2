/*
 * Prepares authored systems for procedural layout and adds unowned systems up to
 * MaximumSystemCount. Authored systems that are unowned, have no starting buildings and host no
 * fleet are rebuilt from the unowned-system rules, keeping only their id and name. New systems
 * take generated ids and names from additionalSystemNameKeys, and each joins a random province.
 * Every draw is keyed by the seed override or layout seed plus the system id, so results don't
 * depend on iteration order.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxySystemGeneration
{
    internal static CampaignDefinition Expand(ContentCatalog content, CampaignDefinition campaign, int? seed)
    {
        var settings = campaign.GalaxyLayout;
        var source = content.Campaigns.Find(campaign.Id, campaign.Id).Source;
        var names = settings.AdditionalSystemNameKeys;
        if (names == null || names.Length > 1000 || names.Distinct(StringComparer.Ordinal).Count() != names.Length)
            throw new InvalidDataException($"{source}: '{campaign.Id}' needs at most 1000 unique additionalSystemNameKeys.");
        foreach (var name in names) content.RequireText(name, $"{source} additionalSystemNameKeys");
        // growth is the number of systems to add; a maximum at or below the authored count adds
        // none.
        var growth = Math.Max(0, (settings.MaximumSystemCount ?? campaign.Systems.Length) - campaign.Systems.Length);
        if (growth > names.Length)
            throw new InvalidDataException($"{source}: '{campaign.Id}' needs {growth} additionalSystemNameKeys to support maximumSystemCount.");
        var rules = settings.UnownedSystems;
        if (rules == null)
        {
            // Without rules nothing can be generated, so the campaign comes back unchanged, and
            // only when no growth is needed.
            if (growth > 0) throw new InvalidDataException($"{source}: '{campaign.Id}' needs galaxyLayout.unownedSystems to generate additional systems.");
            return campaign;
        }
        var yard = content.Buildings[rules.ShipyardBuildingId].MapSite;
        var occupied = campaign.Fleets.Select(fleet => fleet.SystemId).ToHashSet(StringComparer.Ordinal);
        var systems = new List<CampaignSystemDefinition>(campaign.Systems.Length + growth);
        foreach (var system in campaign.Systems)
            systems.Add((system.Owner >= 0 || system.StartingBuildingIds.Length != 0 || occupied.Contains(system.Id)) ? system : NewSystem(system.Id, system.NameKey));

        var members = campaign.Provinces.Select(province => province.SystemIds.ToList()).ToArray();
        for (var index = 0; index < growth; index++)
        {
            // Example: campaign 'alpha' with growth 2 adds 'alpha.generated-system-1' and
            // 'alpha.generated-system-2', named by the first two name keys.
            var id = campaign.Id + ".generated-system-" + (index + 1);
            if (systems.Any(system => system.Id == id))
                throw new InvalidDataException($"{source}: '{id}' conflicts with a generated system ID. Rename the authored system.");
            systems.Add(NewSystem(id, names[index]));
            var random = VisualRandom.For(seed ?? settings.Seed, id, "initial-province");
            members[random.Next(members.Length)].Add(id);
        }
        return campaign with
        {
            Systems = systems.ToArray(),
            Provinces = campaign.Provinces.Select((province, index) => province with { SystemIds = members[index].ToArray() }).ToArray()
        };

        // Rebuilt and new systems start unowned at the origin. Income, shipyard model and planet
        // are drawn from the rules, from the shipyard building's map-site models and from the
        // layout's planet list.
        CampaignSystemDefinition NewSystem(string id, string nameKey)
        {
            var random = VisualRandom.For(seed ?? settings.Seed, id, "holding-composition");
            return new CampaignSystemDefinition
            {
                Id = id,
                NameKey = nameKey,
                Owner = -1,
                Position = new PositionDefinition(0, 0, 0),
                IncomePerTurn = rules.IncomePerTurn.Sample(random),
                ShipyardModelId = yard.Models[random.Next(yard.Models.Length)].ModelId,
                PlanetId = settings.PlanetIds[random.Next(settings.PlanetIds.Length)]
            };
        }
    }
}
