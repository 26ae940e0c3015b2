/*
 * Rebuilds every map scene of the campaign with one settlement per system and one moon per
 * resource deposit. Settlements, and objects that carry a building or a resource, are dropped
 * first, so a repeated run replaces earlier generated objects instead of duplicating them. Each
 * object's random choices are keyed by the layout seed and the object's own id, so a given system
 * and resource always get the same model and size.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxySystemObjects
{
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign, SystemCompositionDefinition rules)
    {
        var seed = campaign.GalaxyLayout.Seed;
        foreach (var scene in content.MapScenes.Entries)
        {
            if (scene.Definition.CampaignId != campaign.Id) continue;
            var objects = scene.Definition.Objects.Where(item =>
                item.Role != MapObjectRole.Settlement && item.BuildingId == null && item.ResourceId == null).ToList();
            foreach (var system in campaign.Systems)
            {
                // Generated ids take the form '<system id>.harbour' and '<system
                // id>.deposit.<resource id>', which is what ties each seeded draw to its object.
                var harbourId = system.Id + ".harbour";
                var harbourRandom = VisualRandom.For(seed, harbourId, "settlement-structure");
                objects.Add(new MapObjectDefinition
                {
                    Id = harbourId,
                    SystemId = system.Id,
                    Role = MapObjectRole.Settlement,
                    NameKey = rules.SettlementNameKey,
                    DescriptionKey = rules.SettlementDescriptionKey,
                    ModelId = rules.SettlementModelIds[harbourRandom.Next(rules.SettlementModelIds.Length)],
                    Diameter = rules.SettlementDiameter.Sample(harbourRandom),
                    Offset = new PositionDefinition(0, 0, 0),
                    Rotation = new PositionDefinition(0, 0, 0)
                });
                foreach (var resourceId in system.ResourceIds)
                {
                    var depositId = system.Id + ".deposit." + resourceId;
                    var random = VisualRandom.For(seed, depositId, "deposit-body");
                    // Each resource in a system needs an entry in DepositPlanetIds; the moon's
                    // model comes from the planet chosen there.
                    var planets = rules.DepositPlanetIds[resourceId];
                    var planetId = planets[random.Next(planets.Length)];
                    objects.Add(new MapObjectDefinition
                    {
                        Id = depositId,
                        SystemId = system.Id,
                        Role = MapObjectRole.Moon,
                        ResourceId = resourceId,
                        PlanetId = planetId,
                        ModelId = content.Planets[planetId].ModelId,
                        NameKey = rules.MoonNameKey,
                        DescriptionKey = rules.MoonDescriptionKey,
                        Diameter = rules.MoonDiameter.Sample(random),
                        Offset = new PositionDefinition(0, 0, 0),
                        Rotation = new PositionDefinition(0, 0, 0)
                    });
                }
            }
            // ReplaceGenerated receives a copy that carries the new object list.
            content.MapScenes.ReplaceGenerated(scene.Definition with { Objects = objects.ToArray() });
        }
    }
}
