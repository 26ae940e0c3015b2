/*
 * Builds the dust volumes below the galactic plane for one campaign and writes the same array into
 * each of its map scenes. Generate measures a bounding box from the system positions and the
 * province boundaries. It takes province centroids, thins them with SelectAnchors, then adds one
 * envelope, one cluster per anchor and a ring of fringe clusters through the local Add. Add shares
 * the box centre, the span and the output list. Each volume draws from its own seeded Random, so
 * its values depend only on the layout seed, the campaign ID and its index.
 */
namespace Game.Content;

using System.Numerics;
using Engine.Math;

/// <summary>
/// Generates low-altitude bodies of interstellar matter below the galactic
/// plane. A broad envelope covers the whole map. Soft clusters sit at a
/// selected set of province centres, and a ring of fringe clusters lies
/// beyond the outer provinces.
/// </summary>
internal static class GalaxyDustGeneration
{
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign, DustVariationDefinition rules)
    {
        int seed = campaign.GalaxyLayout!.Seed;
        Dictionary<string, Vector3> systems = campaign.Systems
            .ToDictionary(system => system.Id, system => Vector(system.Position), StringComparer.Ordinal);
        Vector3[] values = [.. systems.Values];
        // Starting the bounds at the first system requires at least one system; the box then grows
        // to cover every system and every province boundary point.
        Vector3 minimum = values[0];
        Vector3 maximum = values[0];
        foreach (Vector3 value in values)
        {
            minimum = Vector3.Min(minimum, value);
            maximum = Vector3.Max(maximum, value);
        }

        foreach (ProvinceDefinition province in campaign.Provinces)
            foreach (PositionDefinition point in province.Boundary)
            {
                var vector = Vector(point);
                minimum = Vector3.Min(minimum, vector);
                maximum = Vector3.Max(maximum, vector);
            }
        // Each province contributes the mean position of its systems. Ordinal ordering by ID fixes
        // the anchor order, and so each cluster's seed index, regardless of how provinces are
        // authored.
        Vector3[] provinceFilaments = [.. campaign.Provinces
            .OrderBy(province => province.Id, StringComparer.Ordinal)
            .Select(province => province.SystemIds
                .Aggregate(Vector3.Zero, (sum, id) => sum + systems[id]) / province.SystemIds.Length)];
        // With fewer than two provinces the system positions themselves become the candidates.
        if (provinceFilaments.Length < 2) provinceFilaments = values;
        // Fringe clusters take part of the anchor budget: with MaximumAnchors 12 and FringeAnchors
        // 4, at most 8 province anchors are kept.
        Vector3[] ownerGlows = SelectAnchors(provinceFilaments,
            rules.MaximumAnchors - rules.FringeAnchors);
        List<DustVolumeDefinition> kernels = new(ownerGlows.Length +
            rules.FringeAnchors + 1);
        // Span is the larger horizontal extent of the box, raised to at least twice the minimum
        // system separation; it scales every size and radius below.
        float span = MathF.Max(maximum.X - minimum.X, maximum.Z - minimum.Z);
        span = MathF.Max(span, campaign.GalaxyLayout.MinimumSystemSeparation * 2);
        Vector3 center = (minimum + maximum) / 2;

        // One broad dim veil keeps outer clusters from appearing in a void.
        Random background = VisualRandom.For(seed, campaign.Id, "dust-envelope");
        Add(center, new Vector3(span * rules.ExtentRatio,
            rules.Thickness.Maximum * 1.6f,
            span * rules.ExtentRatio), rules.EnvelopeDensity, background);

        for (int index = 0; index < ownerGlows.Length; index++)
        {
            // Keying each stream by the cluster index means a cluster's draws do not depend on how
            // many other clusters exist.
            Random random = VisualRandom.For(seed,
                campaign.Id + ".dust-cluster-" + index, "field");
            float extent = span * rules.WidthRatio.Sample(random);
            Vector3 axisVector = ownerGlows[index] - center;
            // Yaw is the anchor's bearing from the centre in the XZ plane plus a quarter turn,
            // jittered by up to 0.3 radians either way.
            float yaw = DetMath.Atan2(-axisVector.Z, axisVector.X) + MathF.PI / 2 +
                (random.NextSingle() - .5f) * .6f;
            Add(ownerGlows[index], new Vector3(extent, rules.Thickness.Sample(random),
                extent * rules.AxisRatio.Sample(random)), rules.Density.Sample(random), random, yaw);
        }

        // A ring of fringe clusters beyond the outer provinces keeps the map
        // edge from falling into empty void.
        for (int index = 0; index < rules.FringeAnchors; index++)
        {
            Random random = VisualRandom.For(seed,
                campaign.Id + ".dust-fringe-" + index, "field");
            // Each fringe cluster stays in its own equal sector, shifted by up to half a sector:
            // with 8 fringe clusters, index 2 lands between 90 and 112.5 degrees.
            float angle = (index + random.NextSingle() * .5f) * MathF.PI * 2 /
                rules.FringeAnchors;
            // A radius of 0.58 to 0.70 spans lies past half the span, which is the box's
            // half-width along its larger axis.
            float radius = span * (.58f + random.NextSingle() * .12f);
            Vector3 point = center + new Vector3(DetMath.Cos(angle) * radius,
                0, DetMath.Sin(angle) * radius);
            float extent = span * rules.WidthRatio.Sample(random);
            Add(point, new Vector3(extent, rules.Thickness.Sample(random),
                extent * rules.AxisRatio.Sample(random)), rules.FringeDensity, random,
                MathF.PI / 2 - angle);
        }

        DustVolumeDefinition[] dust = [.. kernels];
        DustVolumeDefinition.Validate(dust, campaign.Id + " generated dust");
        // Entries are copied to an array first, because ReplaceGenerated is called inside the
        // loop.
        foreach (ContentEntry<MapSceneDefinition> entry in content.MapScenes.Entries.ToArray())
            if (entry.Definition.CampaignId == campaign.Id)
                content.MapScenes.ReplaceGenerated(entry.Definition with { DustVolumes = dust });

        void Add(Vector3 position, Vector3 size, float density, Random random, float yaw = 0)
        {
            Vector3 offset = position - center;
            float distance = new Vector2(offset.X, offset.Z).Length() / span;
            // Warmth falls from 0.4 at the centre to 0 at half a span out: at a quarter span, 1 -
            // 0.5 = 0.5, times 0.4 gives 0.2.
            float warmth = Math.Clamp(1 - distance * 2, 0, 1) * .4f;
            Vector3 color = Vector3.Lerp(
                Vector(VisualRandom.Color(random, rules.MinimumColor, rules.MaximumColor)),
                Vector(rules.WarmColor), warmth);
            // The cap keeps the volume's top at least 600 units below the plane: a volume 2,000
            // thick sits at Y -1,600 or lower. Random draws here run in a fixed order (colour,
            // height, noise, threshold), and reordering them changes every volume for the same
            // seed.
            position.Y = MathF.Min(rules.Height.Sample(random), -size.Y / 2 - 600);
            Quaternion rotation = DetMath.AxisAngle(Vector3.UnitY, yaw);
            kernels.Add(new DustVolumeDefinition
            {
                Position = Position(position),
                Rotation = new QuaternionDefinition(rotation.X, rotation.Y, rotation.Z, rotation.W),
                Size = Position(size),
                Color = Position(color),
                WarmColor = rules.WarmColor,
                Density = density,
                NoiseScale = rules.NoiseScale.Sample(random),
                DensityThreshold = rules.DensityThreshold.Sample(random)
            });
        }
    }

    /// <summary>
    /// Picks a deterministic farthest-point subset of the candidates so the
    /// anchors spread over the whole map.
    /// </summary>
    private static Vector3[] SelectAnchors(Vector3[] candidates, int maximum)
    {
        if (candidates.Length <= maximum) return candidates;
        Vector3[] selected = new Vector3[maximum];
        float[] distance = new float[candidates.Length];
        Array.Fill(distance, float.PositiveInfinity);
        int next = 0;
        for (int index = 0; index < maximum; ++index)
        {
            selected[index] = candidates[next];
            // Taking only strictly larger distances means ties go to the lowest index. Chosen
            // points drop to distance 0, so they are not chosen again while other points remain
            // apart. Example: points at x 0, 1, 10, 4 with maximum 2 choose 0, then 10.
            next = 0;
            for (int value = 0; value < candidates.Length; ++value)
            {
                distance[value] = MathF.Min(distance[value],
                    Vector3.DistanceSquared(candidates[value], selected[index]));
                if (distance[value] > distance[next]) next = value;
            }
        }
        return selected;
    }

    private static Vector3 Vector(PositionDefinition point) =>
        new(point.X, point.Y, point.Z);
    private static PositionDefinition Position(Vector3 point) =>
        new(point.X, point.Y, point.Z);
}
