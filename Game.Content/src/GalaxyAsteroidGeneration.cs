/*
 * Places asteroid rocks and dust volumes into the map scenes belonging to a campaign. Generate
 * gathers shared obstacles, which are map clearance plus a sphere at each system's fleet arrival,
 * and the straight corridors between arrivals within one turn's reach. For each scene it rolls
 * seeded fields per system and looks for a field centre that Clear accepts. AddField fills that
 * centre with clustered rocks and dust, and each placed field joins the obstacles so later fields
 * in the scene avoid it. Seeds depend only on the layout seed, system id and field id, and
 * obstacles reset per scene, so matching scenes receive the same fields.
 */
using System.Numerics;
using Engine.Files;
using Engine.Math;

namespace Game.Content;

/// <summary>
/// Scatters authored asteroid fields around the systems of the generated
/// star map. Fields keep clear of existing map clearance, fleet arrivals and
/// the corridors between reachable arrivals. Each field places its rocks in
/// clustered arcs of a tilted belt and adds a dust volume around every
/// well-populated cluster.
/// </summary>
internal static class GalaxyAsteroidGeneration
{
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign,
        AsteroidGenerationDefinition rules)
    {
        var obstacles = CampaignMapClearance.Build(content, campaign, true).ToList();
        // Arrival spheres are padded by the berth gap, and the same radius widens the corridors in
        // Clear.
        float fleetRadius = CampaignMapClearance.ArrivalRadius(campaign) + campaign.FleetAppearance.BerthGap;
        var arrivals = new Vector3[campaign.Systems.Length];
        for (int i = 0; i < arrivals.Length; i++) {
            CampaignSystemDefinition system = campaign.Systems[i];
            arrivals[i] = Vector(system.Position)
                + Vector(system.FleetArrivalOffset
                    ?? campaign.FleetArrivalOffset);
            obstacles.Add(new CampaignClearanceSphere(arrivals[i], fleetRadius));
        }

        // Obstacles before this index are shared by all scenes; field spheres added after it are
        // removed at the start of each scene.
        int sharedObstacles = obstacles.Count;
        float starbaseRadius = 0f;
        if (campaign.Starbase is StarbaseDefinition starbase) {
            // A campaign override can intentionally make the current fixed
            // scene-element appearance larger or smaller; field clearance
            // follows that configured world size instead of a hard-coded
            // asset constant.
            float starbaseScale = campaign.Provinces.Max(province =>
                province.StarbaseAppearance?.Scale ?? 1f);
            // sqrt(3)/2 times a side is half a cube's space diagonal, so the radius encloses a
            // cube of that size: 10 at scale 1 gives about 8.66.
            starbaseRadius = starbase.Diameter * starbaseScale
                * float.Sqrt(3f) / 2f;
            // Free-placement facilities ignore the province scale; the largest enclosing radius
            // wins.
            foreach (StationFacilityDefinition facility in starbase.Facilities) {
                starbaseRadius = Math.Max(starbaseRadius,
                    facility.Diameter
                    * (facility.FreePlacement ? 1f : starbaseScale)
                    * float.Sqrt(3f) / 2f);
            }
        }
        // Squared reach of one turn; arrival pairs within it get a corridor that fields keep away
        // from.
        float reach = campaign.ReachPerTurn * campaign.ReachPerTurn;
        var corridors = new List<(Vector3 A, Vector3 B)>();
        // A sphere is clear when it overlaps no obstacle at the rules' clearance and stays farther
        // than radius, fleet radius and clearance from every corridor segment. corridors is
        // captured by reference and filled below before any call.
        bool Clear(Vector3 center, float radius)
        {
            foreach (CampaignClearanceSphere obstacle in obstacles) {
                if (obstacle.Overlaps(center, radius, rules.Clearance)) {
                    return false;
                }
            }
            foreach ((Vector3 a, Vector3 b) in corridors) {
                Vector3 delta = b - a;
                // Projects the centre onto segment a-b, clamped to its ends, to find the nearest
                // point; the divisor of at least 1 stays non-zero when two arrivals coincide.
                float nearest = Math.Clamp(Vector3.Dot(center - a, delta)
                    / Math.Max(delta.LengthSquared(), 1f), 0f, 1f);
                float limit = radius + fleetRadius + rules.Clearance;
                if (Vector3.DistanceSquared(center, a + delta * nearest)
                        < limit * limit) {
                    return false;
                }
            }
            return true;
        }
        for (int i = 0; i < arrivals.Length; i++) {
            for (int other = i + 1; other < arrivals.Length; other++) {
                if (Vector3.DistanceSquared(arrivals[i], arrivals[other]) <= reach) {
                    corridors.Add((arrivals[i], arrivals[other]));
                }
            }
        }
        // The loop walks a snapshot of the entries while ReplaceGenerated writes scenes back.
        foreach (ContentEntry<MapSceneDefinition> entry in content.MapScenes.Entries.ToArray()) {
            if (entry.Definition.CampaignId != campaign.Id) {
                continue;
            }
            obstacles.RemoveRange(sharedObstacles, obstacles.Count - sharedObstacles);
            var rocks = new List<AsteroidInstanceDefinition>();
            var dust = new List<AsteroidDustDefinition>();
            foreach (CampaignSystemDefinition system in campaign.Systems) {
                // MaximumRocks caps rocks across all systems of one scene; AddField also trims its
                // count to what is left.
                if (rocks.Count >= rules.MaximumRocks) {
                    break;
                }
                // Seeding by system id keeps each roll independent of system order; with
                // SystemChance 0.3 a roll of 0.5 skips the system.
                var systemRandom = VisualRandom.For(campaign.GalaxyLayout.Seed,
                    system.Id, "asteroid-fields");
                if (systemRandom.NextSingle() >= rules.SystemChance) {
                    continue;
                }
                int fields = rules.FieldsPerSystem.Sample(systemRandom);
                for (int index = 0; index < fields; index++) {
                    if (rocks.Count >= rules.MaximumRocks) {
                        break;
                    }
                    string field = $"{system.Id}.asteroids-{index}";
                    var fieldRandom = VisualRandom.For(campaign.GalaxyLayout.Seed,
                        field, "asteroid-layout");
                    float clusterRadius = rules.FieldRadius.Sample(fieldRandom);
                    // Half the largest rock is added so the clearance sphere covers rocks at the
                    // rim.
                    float outerRadius = clusterRadius + rules.RockDiameter.Maximum / 2f;
                    float maxTilt = Math.Max(
                        MathF.Abs(rules.InclinationRadians.Minimum),
                        MathF.Abs(rules.InclinationRadians.Maximum));
                    // Worst-case half-height of a tilted belt: the tilt lifts the rim by radius ×
                    // sin(tilt), cluster and rock jitter each reach a quarter of radius ×
                    // thickness, plus half the largest rock.
                    float verticalExtent = clusterRadius *
                        (DetMath.Sin(maxTilt) + rules.ThicknessRatio.Maximum / 2f)
                        + rules.RockDiameter.Maximum / 2f;
                    Vector3 center = default;
                    bool placed = false;
                    for (int attempt = 0; attempt < rules.PlacementAttempts; attempt++) {
                        float angle = fieldRandom.NextSingle() * MathF.PI * 2f;
                        float distance = rules.FieldDistance.Sample(fieldRandom);
                        // The height is raised so the field clears the starbase vertically:
                        // starbase radius 8.66, extent 5 and clearance 1 force at least 14.66.
                        float height = Math.Max(rules.Height.Sample(fieldRandom),
                            starbaseRadius + verticalExtent + rules.Clearance);
                        center = Vector(system.Position)
                            + new Vector3(DetMath.Cos(angle) * distance, 0,
                                DetMath.Sin(angle) * distance);
                        // Y is replaced rather than offset from the system, putting the field
                        // above or below at random.
                        center.Y = height * (fieldRandom.Next(2) == 0 ? -1 : 1);
                        if (!Clear(center, outerRadius)) {
                            continue;
                        }
                        placed = true;
                        break;
                    }
                    // A field with no clear spot after PlacementAttempts tries is dropped; later
                    // fields still get their own tries.
                    if (!placed) {
                        continue;
                    }
                    AddField(rocks, dust, fieldRandom, center,
                        clusterRadius, rules);
                    obstacles.Add(new CampaignClearanceSphere(center, outerRadius));
                }
            }
            // The scene's asteroid and dust arrays are replaced by those generated here.
            content.MapScenes.ReplaceGenerated(entry.Definition with {
                Asteroids = rocks.ToArray(),
                AsteroidDust = dust.ToArray()
            });
        }
    }

    /// <summary>
    /// Adds rocks for one field, clustered along an arc of a tilted belt of the given radius around
    /// center, then dust for dense clusters. Rocks are checked for overlap only against this
    /// field's rocks, from first onward.
    /// </summary>
    private static void AddField(List<AsteroidInstanceDefinition> rocks,
        List<AsteroidDustDefinition> dust, Random random, Vector3 center, float radius,
        AsteroidGenerationDefinition rules)
    {
        int first = rocks.Count;
        int count = Math.Min(rules.RocksPerField.Sample(random),
            rules.MaximumRocks - rocks.Count);
        int clusters = rules.ClustersPerField.Sample(random);
        var minimum = new Vector3[clusters];
        var maximum = new Vector3[clusters];
        var points = new int[clusters];
        // Infinite starting bounds let the first rock of a cluster set them outright.
        Array.Fill(minimum, new Vector3(float.PositiveInfinity));
        Array.Fill(maximum, new Vector3(float.NegativeInfinity));
        float arc = rules.ArcRadians.Sample(random);
        float start = random.NextSingle() * MathF.PI * 2f;
        float width = rules.BandWidthRatio.Sample(random);
        float thickness = rules.ThicknessRatio.Sample(random);
        // A random yaw with sampled pitch tilts the whole belt; it rotates each local position
        // before center is added.
        Quaternion inclination = DetMath.YawPitchRoll(
            random.NextSingle() * MathF.PI * 2f,
            rules.InclinationRadians.Sample(random), 0);
        var clusterAngle = new float[clusters];
        var clusterRadius = new float[clusters];
        var clusterVertical = new float[clusters];
        // Cluster angles fall in the middle half of equal arc slices: arc π, 4 clusters, i = 1 and
        // roll 0.5 give 1.5 × π/4 ≈ 1.18.
        for (int i = 0; i < clusters; i++) {
            // Evenly-spaced crowded subgroups keep a readable belt arc;
            // jitter and varied inner/outer reach avoid a rigid polygon.
            float angle = (i + 0.25f + random.NextSingle() * 0.5f) * arc / clusters;
            // Clusters sit between 20% and 80% of the band width inside the rim: radius 100 and
            // width 0.3 give 76 to 94.
            float distance = radius * (1f - width * (0.2f + random.NextSingle() * 0.6f));
            clusterAngle[i] = angle;
            clusterRadius[i] = distance;
            // Each cluster sits up to a quarter of radius × thickness above or below the belt
            // plane.
            clusterVertical[i] = (random.NextSingle() - 0.5f) * radius * thickness * 0.5f;
        }
        // One tint per field; each rock darkens it by up to 15%.
        PositionDefinition rockTint = VisualRandom.Color(random,
            rules.MinimumColor, rules.MaximumColor);

        for (int emitted = 0; emitted < count; emitted++) {
            // Rocks are dealt round-robin, so nominal is the rank within the cluster: with 3
            // clusters, rock 7 is rank 2 of cluster 1.
            int cluster = emitted % clusters;
            int nominal = emitted / clusters;
            // The first chunk in each subgroup is deliberately near its
            // core. The rest retain varied size while higher ordinals are
            // a small inner-heavy fraction.
            float progress = nominal == 0 ? 0.8f + random.NextSingle() * 0.2f
                : nominal <= 2 ? 0.4f + random.NextSingle() * 0.35f
                : DetMath.Pow(random.NextSingle(), 1.5f) * 0.6f;
            // Core rocks take 80–100% of the diameter range, ranks 1 and 2 take 40–75%, and later
            // ones take at most 60%, mostly small.
            float diameter = float.Lerp(rules.RockDiameter.Minimum,
                rules.RockDiameter.Maximum, progress);
            float rockRadius = diameter / 2f;
            for (int attempt = 0; attempt < rules.PlacementAttempts; attempt++) {
                // The first try for a cluster's first rock has no jitter, so it lands on the
                // cluster core.
                float offsetScale = nominal == 0 && attempt == 0 ? 0f : 1f;
                // Angle jitter spans 65% of a slice and is clamped to the arc before start rotates
                // it.
                float angle = start + Math.Clamp(clusterAngle[cluster]
                    + (random.NextSingle() - 0.5f) * arc / clusters
                    * 0.65f * offsetScale, 0, arc);
                float distance = clusterRadius[cluster]
                    + (random.NextSingle() - 0.5f) * radius * width * offsetScale;
                var local = new Vector3(DetMath.Cos(angle) * distance,
                    clusterVertical[cluster]
                        + (random.NextSingle() - 0.5f) * radius * thickness * 0.5f * offsetScale,
                    DetMath.Sin(angle) * distance);
                // Points past the field radius are retried so the clearance sphere from Generate
                // still covers the rock, since rotation keeps length.
                if (local.LengthSquared() > radius * radius) {
                    continue;
                }
                Vector3 position = center + Vector3.Transform(local, inclination);
                bool packed = false;
                for (int other = first; other < rocks.Count; other++) {
                    AsteroidInstanceDefinition rock = rocks[other];
                    // The largest scale axis serves as the other rock's radius, so elongated rocks
                    // keep their full reach.
                    float otherRadius = MathF.Max(
                        rock.Scale.X, MathF.Max(rock.Scale.Y, rock.Scale.Z));
                    float touching = rockRadius + otherRadius;
                    if (Vector3.DistanceSquared(position, Vector(rock.Position))
                            < touching * touching) {
                        packed = true;
                        break;
                    }
                }
                // A rock with no free spot after PlacementAttempts tries is skipped, so a field
                // may hold fewer than count rocks.
                if (packed) {
                    continue;
                }
                rocks.Add(new AsteroidInstanceDefinition(Position(position),
                    new PositionDefinition(rockRadius,
                        rockRadius * rules.AxisRatio.Sample(random),
                        rockRadius * rules.AxisRatio.Sample(random)),
                    new PositionDefinition(random.NextSingle() * MathF.PI * 2f,
                        random.NextSingle() * MathF.PI * 2f,
                        random.NextSingle() * MathF.PI * 2f),
                    new PositionDefinition(
                        rules.TumbleRadiansPerSecond.Sample(random),
                        rules.TumbleRadiansPerSecond.Sample(random),
                        rules.TumbleRadiansPerSecond.Sample(random)),
                    Position(Vector(rockTint) * (0.85f + random.NextSingle() * 0.15f)),
                    random.Next(rules.ShapeCount)));
                // Bounds include the rock radius so dust covers whole rocks.
                minimum[cluster] = Vector3.Min(minimum[cluster],
                    position - new Vector3(rockRadius));
                maximum[cluster] = Vector3.Max(maximum[cluster],
                    position + new Vector3(rockRadius));
                points[cluster]++;
                break;
            }
        }

        // Every cluster holding at least three rocks gets one dust volume
        // spanning a slightly enlarged copy of its bounds.
        for (int cluster = 0; cluster < clusters && dust.Count < 512; cluster++) {
            if (points[cluster] < 3) {
                continue;
            }
            // The extent is the full box size scaled by 1.4 around the box midpoint; no dust is
            // added once the scene list holds 512 volumes.
            Vector3 extent = (maximum[cluster] - minimum[cluster]) * 1.4f;
            dust.Add(new AsteroidDustDefinition(
                Position((minimum[cluster] + maximum[cluster]) / 2f),
                Position(extent), rockTint));
        }
    }


    /// <summary>
    /// Converts between the content position record and System.Numerics vectors.
    /// </summary>
    private static Vector3 Vector(PositionDefinition value) =>
        new(value.X, value.Y, value.Z);

    private static PositionDefinition Position(Vector3 value) =>
        new(value.X, value.Y, value.Z);
}
