/*
 * Builds a seeded galaxy layout for a campaign: province centres are scattered inside a disc, each
 * province becomes a polygon clipped from a circle by bisectors against every other centre, and
 * each system is then placed inside its province and given a planet identity. Generate retries
 * with up to 32 derived layouts until GalaxyStartingResources accepts one. Within one attempt a
 * single Random feeds centre placement, GalaxyProvinceMembership and system placement in that
 * order, so reordering these steps changes every later draw. Planet identities come from a second
 * Random, so they don't shift the position stream.
 */
using System.Numerics;
using Engine.Math;

namespace Game.Content;

internal static class GalaxyLayoutGenerator
{
    internal static CampaignDefinition Generate(CampaignDefinition campaign, int? seed)
    {
        // An explicit seed overrides the stored one, and the winning layout records the seed
        // passed to GenerateCandidate rather than a per-attempt value.
        int initialSeed = seed ?? campaign.GalaxyLayout.Seed;
        for (int attempt = 0; attempt < 32; attempt++) {
            CampaignDefinition candidate = GenerateCandidate(campaign, initialSeed, attempt);
            if (GalaxyStartingResources.HasEligibleSites(candidate)) {
                return candidate;
            }
        }
        // Reached only after all 32 candidates fail the starting-resource check.
        throw new InvalidDataException($"Campaign '{campaign.Id}', seed {initialSeed}: 32 seeded layouts could not provide eligible starting resource sites. Review starting travel ranges, system count and galaxy radius.");
    }

    private static CampaignDefinition GenerateCandidate(CampaignDefinition campaign, int seed, int layoutAttempt)
    {
        GalaxyLayoutDefinition layout = campaign.GalaxyLayout;
        // Validation runs inside each attempt but depends only on the campaign, so a bad layout
        // throws on attempt 0.
        if (!float.IsFinite(layout.Radius) || layout.Radius is < 5000f or > 100000f || !float.IsFinite(layout.MinimumSystemSeparation) || layout.MinimumSystemSeparation is < 500f or > 5000f || campaign.Provinces.Length == 0) {
            throw new InvalidDataException("Galaxy layout needs provinces, a radius from 5,000 to 100,000, and separation from 500 to 5,000.");
        }

        // Attempt 0 reproduces the plain seed; later attempts XOR in an attempt-scaled value,
        // giving each retry its own repeatable stream.
        Random random = new(layoutAttempt == 0 ? seed : seed ^ (layoutAttempt * 4997465));
        Vector2[] centers = new Vector2[campaign.Provinces.Length];
        // Centre spacing shrinks with province count: a radius of 20,000 with 4 provinces gives
        // 20,000 / 2 * 0.8 = 8,000.
        float minimum = layout.Radius / MathF.Sqrt(centers.Length) * 0.8f;
        for (int index = 0; index < centers.Length; index++) {
            bool found = false;
            for (int tries = 0; tries < 10000; tries++) {
                Vector2 candidate = Sample(random, layout.Radius * 0.7f);
                // Points are drawn from a square of half-width 0.7R and kept only inside the disc
                // of radius 0.7R, since 0.49 = 0.7².
                if (candidate.LengthSquared() > layout.Radius * layout.Radius * 0.49f) {
                    continue;
                }

                bool farEnough = true;
                for (int other = 0; other < index; other++) {
                    if (Vector2.DistanceSquared(candidate, centers[other]) < minimum * minimum) {
                        farEnough = false;
                        break;
                    }
                }
                if (farEnough) {
                    centers[index] = candidate; found = true; break;
                }
            }
            if (!found) {throw new InvalidDataException("Galaxy province placement failed. Increase the radius or reduce province count.");}
        }

        CampaignSystemDefinition[] systems = campaign.Systems.ToArray();
        // ToDictionary throws if two systems share an Id.
        Dictionary<string, int> systemIndex = systems.Select((system, index) => (system.Id, index)).ToDictionary(pair => pair.Id, pair => pair.index, StringComparer.Ordinal);
        ProvinceDefinition[] provinces = campaign.Provinces.ToArray();
        List<Vector2> placed = new(systems.Length);
        // Eligible planets are a uniform-tie backlog: shuffle once, follow it while a site is
        // feasible, and reshuffle only when it is exhausted. Unused entries cost no identity draws.
        string[] planetsByDrawOrder = (layout.PlanetIds.Length != 0 ? layout.PlanetIds : systems.Select(system => system.PlanetId).Distinct(StringComparer.Ordinal).ToArray()).ToArray();
        Random planetOrder = new(seed ^ 0x50_4C_4E_54);
        planetOrder.Shuffle(planetsByDrawOrder);
        int nextPlanet = 0;

        for (int cell = 0; cell < provinces.Length; cell++) {
            // Every cell starts as a 24-sided polygon of radius R in counter-clockwise angle
            // order, so all provinces together cover that polygon.
            List<Vector2> polygon = new List<Vector2>(24); for (int segment = 0; segment < 24; segment++) { float angle = segment * MathF.Tau / 24f; polygon.Add(new Vector2(DetMath.Cos(angle), DetMath.Sin(angle)) * layout.Radius); }
            for (int other = 0; other < centers.Length; other++)
            {
                if (other == cell)
                {
                    continue;
                }
                Vector2 normal = centers[other] - centers[cell];
                // A point p is at least as close to this centre as to the other exactly when
                // Dot(p, other - cell) <= (|other|² - |cell|²) / 2, the half-plane Clip keeps.
                float limit = (centers[other].LengthSquared() - centers[cell].LengthSquared()) / 2f;
                polygon = Clip(polygon, normal, limit);
            }
            // The 2D Y coordinate is stored as the world Z axis, with world Y fixed at 0.
            provinces[cell] = provinces[cell] with { Boundary = polygon.Select(point => new PositionDefinition(point.X, 0, point.Y)).ToArray() };
        }
        // Membership is decided after boundaries exist and draws from the same Random, before any
        // system position is sampled.
        provinces = GalaxyProvinceMembership.Generate(campaign, provinces, random);
        for (int provinceIndex = 0; provinceIndex < provinces.Length; provinceIndex++) {
            Vector2[] boundary = provinces[provinceIndex].Boundary.Select(point => new Vector2(point.X, point.Z)).ToArray();
            Vector2 min = boundary[0], max = boundary[0];
            foreach (Vector2 point in boundary) { min = Vector2.Min(min, point); max = Vector2.Max(max, point); }
            foreach (string provinceSystemId in provinces[provinceIndex].SystemIds) {
                bool placedSystem = false;
                for (int tries = 0; tries < 30000; tries++) {
                    // Uniform sample in the boundary's bounding box; the edge test below rejects
                    // points outside the polygon.
                    Vector2 candidate = min + new Vector2((float)random.NextDouble(), (float)random.NextDouble()) * (max - min);
                    bool inside = true;
                    for (int edge = 0; edge < boundary.Length; edge++) {
                        Vector2 start = boundary[edge], delta = boundary[(edge + 1) % boundary.Length] - start;
                        // The cross product divided by the edge length is the signed distance to
                        // the left of that edge; a point must lie at least 700 units on the inner
                        // side of every edge.
                        if (delta.X * (candidate.Y - start.Y) - delta.Y * (candidate.X - start.X) < 700f * delta.Length()) { inside = false; break; }
                    }
                    if (!inside) {continue;}
                    foreach (Vector2 other in placed) {
                        if (Vector2.DistanceSquared(candidate, other) < layout.MinimumSystemSeparation * layout.MinimumSystemSeparation) { inside = false; break; }
                    }
                    if (inside) {
                        int indexOfSystem = systemIndex[provinceSystemId];
                        // The shuffled backlog is reused in order and reshuffled only once every
                        // entry has been handed out.
                        if (nextPlanet == planetsByDrawOrder.Length) {
                            planetOrder.Shuffle(planetsByDrawOrder);
                            nextPlanet = 0;
                        }
                        systems[indexOfSystem] = systems[indexOfSystem] with { Position = new PositionDefinition(candidate.X, 0, candidate.Y), PlanetId = planetsByDrawOrder[nextPlanet++] };
                        placed.Add(candidate);
                        placedSystem = true;
                        break;
                    }
                }
                if (!placedSystem) {throw new InvalidDataException($"Cannot place '{provinceSystemId}' in its province. Increase galaxy radius or reduce minimum separation.");}
            }
        }

        // Only Systems, Provinces and the layout Seed change; every other campaign field is
        // carried over.
        return campaign with { Systems = systems, Provinces = provinces, GalaxyLayout = layout with { Seed = seed } };
    }

    private static Vector2 Sample(Random random, float radius) => new(((float)random.NextDouble() * 2 - 1) * radius, ((float)random.NextDouble() * 2 - 1) * radius);
    /// <summary>
    /// Clips a closed polygon to the half-plane Dot(p, normal) &lt;= limit, keeping inside vertices
    /// and adding a point where an edge crosses the line; a polygon wholly outside comes back
    /// empty.
    /// </summary>
    private static List<Vector2> Clip(List<Vector2> polygon, Vector2 normal, float limit)
    {
        List<Vector2> keep = new();
        for (int index = 0; index < polygon.Count; index++) {
            Vector2 start = polygon[index], end = polygon[(index + 1) % polygon.Count];
            float startValue = Vector2.Dot(start, normal) - limit, endValue = Vector2.Dot(end, normal) - limit;
            if (startValue <= 0) { keep.Add(start); }
            // The crossing parameter is t = startValue / (startValue - endValue): values -2 and 6
            // give t = 0.25.
            if ((startValue <= 0) != (endValue <= 0)) { keep.Add(Vector2.Lerp(start, end, startValue / (startValue - endValue))); }
        }
        return keep;
    }
}
