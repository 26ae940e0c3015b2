/*
 * Rebuilds the generated background art and landmarks in each map scene of one campaign. For each
 * scene it keeps the other objects, adds seeded backgrounds per province and landmarks per system,
 * and lets LandmarkStructureGeneration add to the same list. It then stores the result. The random
 * streams are keyed only by the seed and object IDs, so every scene of the campaign receives the
 * same generated backgrounds and landmarks.
 */
namespace Game.Content;

using Engine.Math;

/// <summary>
/// Adds seeded background art for each province and landmarks for each
/// system to the campaign's map scenes, replacing earlier generated ones.
/// Empty selected pools are valid.
/// </summary>
internal static class GalaxyEnvironmentGeneration
{
    internal static void Generate(ContentCatalog content,
        CampaignDefinition campaign, VisualGenerationDefinition visual)
    {
        EnvironmentVariationDefinition rules = visual.Environment;
        int seed = campaign.GalaxyLayout!.Seed;
        Dictionary<string, CampaignSystemDefinition> systems = campaign.Systems
            .ToDictionary(system => system.Id, StringComparer.Ordinal);
        foreach (ContentEntry<MapSceneDefinition> entry in
            content.MapScenes.Entries.ToArray())
        {
            if (entry.Definition.CampaignId != campaign.Id) continue;
            // Backgrounds are dropped, and so are landmarks without a ResourceId and any object
            // whose LandmarkStep is not 0. The objects created below therefore replace, rather
            // than add to, those of an earlier run.
            List<MapObjectDefinition> objects = entry.Definition.Objects
                .Where(item => item.Role != MapObjectRole.Background &&
                    (item.Role != MapObjectRole.Landmark || item.ResourceId != null) &&
                    item.LandmarkStep == 0)
                .ToList();
            foreach (ProvinceDefinition province in campaign.Provinces)
            {
                CampaignSystemDefinition[] local = province.SystemIds
                    .Select(id => systems[id]).ToArray();
                // Counts use a stream separate from the objects, and each object has its own
                // stream keyed by index. Changing the count range therefore leaves the first
                // objects unchanged.
                Random count = VisualRandom.For(seed, province.Id,
                    "background-count");
                int amount = rules.BackgroundsPerProvince.Sample(count);
                for (int index = 0; index < amount; ++index)
                {
                    Random random = VisualRandom.For(seed,
                        province.Id + ".background-" + index, "background");
                    // The owner is drawn uniformly from the province's systems.
                    CampaignSystemDefinition owner = local[random.Next(local.Length)];
                    var source = EnvironmentVariationDefinition.Select(rules.BackgroundSources, random);
                    PositionDefinition color = VisualRandom.Color(random,
                        rules.MinimumColor, rules.MaximumColor);
                    float yaw = random.NextSingle() * MathF.PI * 2;
                    // Distance is uniform from 0 to Radius times BackgroundScatterRatio, so
                    // backgrounds are denser near the owner than an even spread over the disc
                    // would be.
                    float distance = campaign.GalaxyLayout.Radius *
                        campaign.GalaxyLayout.BackgroundScatterRatio *
                        random.NextSingle();
                    // Initializer assignments run in order, so their draws follow that order and
                    // reordering them changes the result for a seed. The authored rotation keeps X
                    // and Y and gains up to a full random turn on Z.
                    objects.Add(new MapObjectDefinition
                    {
                        Id = province.Id + ".background-" + index,
                        SystemId = owner.Id,
                        Role = MapObjectRole.Background,
                        ModelId = source.ModelId,
                        NameKey = source.NameKey,
                        DescriptionKey = source.DescriptionKey,
                        Offset = new(DetMath.Cos(yaw) * distance,
                            rules.BackgroundHeight.Sample(random),
                            DetMath.Sin(yaw) * distance),
                        Rotation = rules.BackgroundRotation with
                        { Z = rules.BackgroundRotation.Z + random.NextSingle() * MathF.PI * 2 },
                        Diameter = rules.BackgroundDiameter.Sample(random),
                        Opacity = rules.Opacity.Sample(random),
                        Brightness = rules.Brightness.Sample(random),
                        Color = new(color.X, color.Y, color.Z)
                    });
                }
            }
            foreach (CampaignSystemDefinition system in campaign.Systems)
            {
                Random count = VisualRandom.For(seed, system.Id, "landmark-count");
                int amount = rules.LandmarksPerSystem.Sample(count);
                for (int index = 0; index < amount; ++index)
                {
                    string id = system.Id + ".landmark-" + index;
                    Random random = VisualRandom.For(seed, id, "landmark");
                    var source = EnvironmentVariationDefinition.Select(rules.LandmarkSources, random);
                    // Landmarks sit on a ring at the sampled structure distance, level with the
                    // system (Y 0), with all three rotation angles random.
                    float yaw = random.NextSingle() * MathF.PI * 2;
                    float distance = visual.Systems.StructureDistance.Sample(random);
                    objects.Add(new MapObjectDefinition
                    {
                        Id = id,
                        SystemId = system.Id,
                        Role = MapObjectRole.Landmark,
                        ModelId = source.ModelId,
                        NameKey = source.NameKey,
                        DescriptionKey = source.DescriptionKey,
                        Offset = new(DetMath.Cos(yaw) * distance, 0,
                            DetMath.Sin(yaw) * distance),
                        Rotation = new(random.NextSingle() * MathF.PI * 2,
                            random.NextSingle() * MathF.PI * 2,
                            random.NextSingle() * MathF.PI * 2),
                        Diameter = rules.LandmarkDiameter.Sample(random),
                        Brightness = rules.LandmarkBrightness.Sample(random)
                    });
                }
            }
            // Structures join the same list after the landmarks, and each scene is replaced once
            // with the full set.
            LandmarkStructureGeneration.Add(content, campaign, visual, seed, objects);
            content.MapScenes.ReplaceGenerated(entry.Definition with { Objects = [.. objects] });
        }
    }
}
