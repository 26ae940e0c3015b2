using System.Numerics;

namespace Game.Content;

/// <summary>
/// Gives each system its planet features and building slots from the places rules, then places
/// the campaign's landmarks, each family at most once.
/// </summary>
internal static class GalaxyPlaces
{
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign)
    {
        var rules = campaign.Places;
        var seed = campaign.GalaxyLayout!.Seed;
        var systems = campaign.Systems.ToArray();
        var positions = systems.Select(system => new Vector3(system.Position.X, system.Position.Y, system.Position.Z)).ToArray();
        for (var index = 0; index < systems.Length; index++)
        {
            var system = systems[index];
            // Authored features are kept as they are.
            if (system.FeatureIds.Length != 0) continue;
            // Keyed by the system id, so a system draws the same features for a given seed however
            // many systems come before it.
            var random = VisualRandom.For(seed, system.Id, "features");
            var kind = content.PlanetKinds[content.Planets[system.PlanetId].Kind];
            var neighbours = Enumerable.Range(0, systems.Length).Where(other => other != index)
                .OrderBy(other => Vector3.DistanceSquared(positions[index], positions[other])).ThenBy(other => other)
                .Take(rules.NeighbourCount).ToArray();
            var features = new List<string>();
            for (var count = SandboxIdentity.Pick(rules.FeatureCountWeights, random); features.Count < count;)
            {
                var weights = kind.Features.Select(option => Weight(content, option, features, system,
                    neighbours.Count(other => systems[other].FeatureIds.Contains(option.FeatureId, StringComparer.Ordinal)))).ToArray();
                // The planet kind has no feature left that fits beside the ones drawn.
                if (weights.Sum() == 0) break;
                features.Add(kind.Features[SandboxIdentity.Pick(weights, random)].FeatureId);
            }
            // A system with a starting build keeps its authored slots, which its starting buildings
            // were checked against.
            var slots = system.StartingBuildingIds.Length != 0 || system.BuildingSlots != 0 ? system.BuildingSlots
                : Math.Clamp(kind.Slots.Sample(random) + features.Sum(id => content.PlanetFeatures[id].SlotsAdded),
                    1, CampaignSystemDefinition.MaximumBuildingSlots);
            systems[index] = system with { FeatureIds = [.. features], BuildingSlots = slots };
        }
        PlaceLandmarks(content, campaign, systems, positions);
        content.Campaigns.ReplaceGenerated(campaign with { Systems = systems });
    }

    /// <summary>
    /// Zero for a feature already drawn, one that excludes or is excluded by a drawn feature, or
    /// one that needs a resource the system lacks. Otherwise the kind's weight, raised by the
    /// feature's neighbour percent for each near system that holds it: weight 10 at 100 percent
    /// with two such neighbours gives 30.
    /// </summary>
    private static int Weight(ContentCatalog content, PlanetKindFeatureDefinition option, List<string> drawn,
        CampaignSystemDefinition system, int neighboursHolding)
    {
        var feature = content.PlanetFeatures[option.FeatureId];
        if (drawn.Contains(feature.Id, StringComparer.Ordinal)
            || drawn.Any(id => feature.ExcludedFeatureIds.Contains(id, StringComparer.Ordinal)
                || content.PlanetFeatures[id].ExcludedFeatureIds.Contains(feature.Id, StringComparer.Ordinal))
            || feature.ResourceIds.Length != 0 && !feature.ResourceIds.Any(id => system.ResourceIds.Contains(id, StringComparer.Ordinal)))
            return 0;
        return option.Weight * (100 + feature.NeighbourWeightPercent * neighboursHolding) / 100;
    }

    /// <summary>
    /// One landmark for every SystemsPerLandmark systems, less those already placed. Families are
    /// drawn by weight; each goes to a random unowned system of its planet kinds and features that
    /// keeps LandmarkStartDistance from every start, lies within its start-distance percent of the
    /// farthest system from the starts, and keeps LandmarkSpacing from the other landmarks. A
    /// family with no such system is left out.
    /// </summary>
    private static void PlaceLandmarks(ContentCatalog content, CampaignDefinition campaign,
        CampaignSystemDefinition[] systems, Vector3[] positions)
    {
        var rules = campaign.Places;
        var random = VisualRandom.For(campaign.GalaxyLayout!.Seed, campaign.Id, "landmarks");
        var pool = content.Landmarks.Entries.Select(entry => entry.Definition)
            .Where(landmark => !systems.Any(system => system.LandmarkId == landmark.Id)).ToList();
        var wanted = systems.Length / rules.SystemsPerLandmark.Sample(random) - systems.Count(system => system.LandmarkId != null);
        var starts = Enumerable.Range(0, systems.Length).Where(index => systems[index].Owner >= 0).ToArray();
        // Distance to the nearest start; with no start every system counts as far enough.
        var startDistance = positions.Select(position => starts.Length == 0 ? float.PositiveInfinity
            : starts.Min(start => Vector3.Distance(position, positions[start]))).ToArray();
        var farthest = startDistance.Where(float.IsFinite).DefaultIfEmpty(0f).Max();
        while (wanted > 0 && pool.Count > 0)
        {
            var landmark = pool[SandboxIdentity.Pick(pool.Select(item => item.Weight).ToArray(), random)];
            pool.Remove(landmark);
            var placement = landmark.Placement;
            var eligible = Enumerable.Range(0, systems.Length).Where(index =>
            {
                var system = systems[index];
                var percent = farthest > 0f ? startDistance[index] * 100f / farthest : 100f;
                return system.LandmarkId == null && system.Owner < 0
                    && (placement.PlanetKindIds.Length == 0 || placement.PlanetKindIds.Contains(content.Planets[system.PlanetId].Kind, StringComparer.Ordinal))
                    && (placement.FeatureIds.Length == 0 || placement.FeatureIds.Any(id => system.FeatureIds.Contains(id, StringComparer.Ordinal)))
                    && startDistance[index] >= rules.LandmarkStartDistance
                    && (starts.Length == 0 || percent >= placement.StartDistancePercent.Minimum && percent <= placement.StartDistancePercent.Maximum)
                    && Enumerable.Range(0, systems.Length).All(other => systems[other].LandmarkId == null
                        || Vector3.Distance(positions[index], positions[other]) >= rules.LandmarkSpacing);
            }).ToArray();
            if (eligible.Length == 0) continue;
            var chosen = eligible[random.Next(eligible.Length)];
            systems[chosen] = systems[chosen] with { LandmarkId = landmark.Id };
            wanted--;
        }
    }
}
