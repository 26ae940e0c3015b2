/*
 * Adjusts the campaign's map scenes so each moon without an authored orbit sits horizontally
 * outside its system's planet, pushing it along its existing horizontal direction until the gap
 * equals both world radii plus the layout's moon clearance. The vertical offset is kept, and every
 * matching scene is written back through ReplaceGenerated.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxyMoonPlacement
{
    // Push every moon without an authored orbit horizontally clear of its parent planet.
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign)
    {
        Dictionary<string, CampaignSystemDefinition> systems = campaign.Systems.ToDictionary(system => system.Id, StringComparer.Ordinal);
        // Enumerates a copy, so the ReplaceGenerated calls inside the loop can't change the
        // sequence being walked.
        foreach (ContentEntry<MapSceneDefinition> entry in content.MapScenes.Entries.ToArray()) {
            if (entry.Definition.CampaignId != campaign.Id) { continue; }
            MapObjectDefinition[] objects = entry.Definition.Objects.ToArray();
            for (int index = 0; index < objects.Length; index++) {
                MapObjectDefinition item = objects[index];
                if (item.PlanetId is not null && item.Orbit is null) {
                    // The parent is the planet assigned to the moon's system, so this must run
                    // after system planets are chosen.
                    PlanetDefinition parent = content.Planets[systems[item.SystemId].PlanetId];
                    PlanetDefinition moon = content.Planets[item.PlanetId];
                    float required = CampaignMapClearance.WorldRadius(parent, entry.Definition.PlanetDiameter) + CampaignMapClearance.WorldRadius(moon, item.Diameter) + campaign.GalaxyLayout.MoonOrbitClearance; Vector2 horizontal = new(item.Offset.X, item.Offset.Z);
                    if (horizontal.LengthSquared() < required * required) {
                        // A zero offset has no direction to push along.
                        if (horizontal.LengthSquared() < 0.0001f) {throw new InvalidDataException($"{entry.Source}: moon '{item.Id}' needs a nonzero horizontal offset to place its orbit.");}
                        // An offset of (3, 4) with a required distance of 10 becomes (6, 8).
                        horizontal = Vector2.Normalize(horizontal) * required;
                        objects[index] = item with { Offset = new PositionDefinition(horizontal.X, item.Offset.Y, horizontal.Y) };
                    }
                }
            }
            content.MapScenes.ReplaceGenerated(entry.Definition with { Objects = objects });
        }
    }
}
