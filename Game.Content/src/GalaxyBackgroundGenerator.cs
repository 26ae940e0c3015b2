/*
 * Moves every terrain object in the campaign's map scenes to sit, in world space, near a province
 * centre, with provinces taken in turn. Each centre averages the X and Z of its province's systems
 * at height zero.
 */
using System.Numerics;

namespace Game.Content;

/// <summary>
/// When the galaxy layout asks for it, spreads a campaign's terrain
/// background objects around the centres of its provinces with seeded
/// jitter and a random roll.
/// </summary>
internal static class GalaxyBackgroundGenerator
{
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign)
    {
        GalaxyLayoutDefinition layout = campaign.GalaxyLayout;
        if (!layout.ScatterBackgrounds) {
            return;
        }
        // One random stream serves all scenes, so later scenes draw further along it and get
        // different jitter.
        var random = new Random(layout.Seed ^ 0x4E4542);
        PositionDefinition[] centers = campaign.Provinces.Select(province =>
        {
            var systems = campaign.Systems.Where(system =>
                province.SystemIds.Contains(system.Id,
                    StringComparer.Ordinal)).ToArray();
            return new PositionDefinition(
                systems.Average(system => system.Position.X),
                0,
                systems.Average(system => system.Position.Z));
        }).ToArray();
        foreach (ContentEntry<MapSceneDefinition> entry in
                content.MapScenes.Entries.ToArray()) {
            if (entry.Definition.CampaignId != campaign.Id) {
                continue;
            }
            MapObjectDefinition[] objects = entry.Definition.Objects.ToArray();
            int emitted = 0;
            for (int i = 0; i < objects.Length; i++) {
                MapObjectDefinition value = objects[i];
                if (value.Role != MapObjectRole.Terrain) {
                    continue;
                }
                // Terrain objects are dealt to provinces in turn: with 3 provinces the fourth
                // returns to the first.
                PositionDefinition center = centers[emitted++ % centers.Length];
                // Each object is reattached to the first system, so its offset is the centre minus
                // that system's position, plus jitter in [-jitter, jitter] on X and Z; the Y
                // offset is kept.
                CampaignSystemDefinition system = campaign.Systems[0];
                float jitter = layout.Radius * layout.BackgroundScatterRatio;
                // The Z rotation is replaced with a random angle in [0, 2π).
                objects[i] = value with {
                    SystemId = system.Id,
                    Offset = new PositionDefinition(
                        center.X - system.Position.X
                            + ((float)random.NextDouble() * 2f - 1f) * jitter,
                        value.Offset.Y,
                        center.Z - system.Position.Z
                            + ((float)random.NextDouble() * 2f - 1f) * jitter),
                    Rotation = value.Rotation with {
                        Z = (float)random.NextDouble() * MathF.PI * 2f
                    }
                };
            }
            content.MapScenes.ReplaceGenerated(entry.Definition with {
                Objects = objects
            });
        }
    }
}
