using System.Buffers.Binary;
using System.Numerics;
using Engine.Math;

namespace Game.Content;

/// <summary>
/// Lays out province centers, their cells and the star systems inside them for one seeded attempt.
/// </summary>
internal static class SandboxLayout
{
    // Where provinces may sit inside the circle.
    private const float EdgeMargin = 1500f;
    // Never closer to a neighbor than separation times this, whatever the target spacing asks for.
    private const float SpacingFloor = 2.5f;
    private const float TrimSpacings = 1.25f;

    /// <summary>A layout for one seeded attempt, or null when this point set leaves not enough room and should restart elsewhere.</summary>
    internal static SandboxMap? Generate(SandboxGalaxySizeDefinition size, SandboxGalaxyShapeDefinition shape,
        float separation, int seed, string identity, int attempt)
    {
        // The random stream depends on the attempt number, so a failed attempt retries with a
        // different layout from the same seed.
        System.Random random = VisualRandom.For(seed, identity, "layout." + attempt);
        SandboxShapeSampler sampler = new(shape, random);
        float layoutReach = size.Radius - EdgeMargin;
        float spacingFloor = separation * SpacingFloor;
        float measuredSpacing = System.MathF.Max(spacingFloor, Spacing(sampler, random, layoutReach, size.ProvinceCount));
        // The spacing may relax while centers are placed; the value actually reached is written
        // back and used to trim the cells.
        Vector2[]? centers = Centers(sampler, random, layoutReach, size.ProvinceCount, measuredSpacing, spacingFloor, out measuredSpacing);
        if (centers is null)
        {
            return null;
        }

        Vector2[][] cells = GalaxyCells.Build(centers, size.Radius, measuredSpacing * TrimSpacings);
        int[] quotas = Counts(cells, size.SystemCount, random);

        int[][] memberIndices = new int[centers.Length][];
        Vector2[] positions = new Vector2[size.SystemCount];
        int[] owners = new int[size.SystemCount];
        SystemSpacingGrid spacing = new(separation);
        int star = 0;
        for (int province = 0; province < centers.Length; province++)
        {
            memberIndices[province] = new int[quotas[province]];
            for (int member = 0; member < quotas[province]; member++)
            {
                // A province's first system sits on its center; the rest land anywhere in the cell
                // at least the separation apart from every placed system.
                Vector2? placed = GalaxyCells.Place(cells[province], member == 0 ? centers[province] : null, spacing, random);
                if (placed is not Vector2 position)
                {
                    // One system with no room fails the whole attempt, never a partial map.
                    return null;
                }

                spacing.Add(position);
                positions[star] = position;
                owners[star] = province;
                memberIndices[province][member] = star++;
            }
        }

        return new SandboxMap(centers, cells, memberIndices, positions, owners, measuredSpacing);
    }

    /// <summary>A spacing for province centers: the area the shape covers, measured on a grid of samples, split among the provinces.</summary>
    private static float Spacing(SandboxShapeSampler sampler, System.Random random, float reach, int provinces)
    {
        HashSet<int> cells = new();
        const int Resolution = 40;
        for (int sample = 0; sample < 4000; sample++)
        {
            Vector2 point = sampler.Sample(random);
            // Samples lie in the unit square from -1 to 1, mapped to a 40 by 40 grid; clamping
            // keeps a sample at exactly 1 in the last cell.
            int x = System.Math.Clamp((int)(((point.X + 1) / 2f) * Resolution), 0, Resolution - 1);
            int y = System.Math.Clamp((int)(((point.Y + 1) / 2f) * Resolution), 0, Resolution - 1);
            cells.Add(y * Resolution + x);
        }

        float cellSize = 2f * reach / Resolution;
        float occupiedArea = cells.Count * cellSize * cellSize;
        // Occupied area per province, as a side length, times 0.85 so the packing has slack. A
        // full 40 by 40 grid at reach 10000 and 100 provinces gives 0.85 * 2000 = 1700.
        return 0.85f * System.MathF.Sqrt(occupiedArea / provinces);
    }

    private static Vector2[]? Centers(SandboxShapeSampler sampler, System.Random random, float reach, int count, float spacing, float floor, out float final)
    {
        List<Vector2> centers = new(count);
        int stalled = 0, relaxations = 0;
        // Once the spacing is at its floor, half the candidates come from the whole disc instead of the shape.
        bool edgeBudget = false;
        while (centers.Count < count)
        {
            Vector2 candidate = (edgeBudget && random.Next(2) == 0 ? Disc(random) : sampler.Sample(random)) * reach;
            bool clear = true;
            foreach (Vector2 center in centers)
            {
                if (Vector2.DistanceSquared(candidate, center) < spacing * spacing)
                {
                    clear = false;
                    break;
                }
            }

            // After 400 rejections in a row the spacing shrinks by 5 percent down to the floor;
            // then the disc candidates are enabled; then 25 more stalls give up.
            if (clear) { centers.Add(candidate); stalled = 0; }
            else if (++stalled >= 400)
            {
                stalled = 0;
                if (spacing > floor) { spacing = System.MathF.Max(floor, spacing * 0.95f); }
                else if (!edgeBudget) { edgeBudget = true; }
                else if (++relaxations > 25) { final = spacing; return null; }
            }
        }

        final = spacing;
        return centers.ToArray();
    }

    /// <summary>How many systems each province holds: larger territories get more, and every one gets at least two.</summary>
    private static int[] Counts(Vector2[][] cells, int systems, System.Random random)
    {
        int provinces = cells.Length;
        int[] counts = new int[provinces];
        double[] weights = new double[provinces];
        for (int province = 0; province < provinces; province++)
        {
            counts[province] = 2;
            weights[province] = GalaxyCells.Area(cells[province]) * (0.8 + 0.4 * random.NextDouble());
        }

        // The remainder, one at a time, to whichever province would have the fewest systems per unit of territory.
        for (int remaining = systems - 2 * provinces; remaining > 0; remaining--)
        {
            int sparsest = 0;
            double lowestRatio = double.MaxValue;
            for (int province = 0; province < provinces; province++)
            {
                // Ratio after adding one, so the system goes where it leaves density lowest.
                double ratio = (counts[province] + 1) / weights[province];
                if (ratio < lowestRatio)
                {
                    lowestRatio = ratio;
                    sparsest = province;
                }
            }

            counts[sparsest]++;
        }

        return counts;
    }

    private static Vector2 Disc(System.Random random)
    {
        // Square root of a uniform draw spreads points evenly over the disc area rather than
        // bunching at the center.
        float distance = System.MathF.Sqrt(random.NextSingle());
        float angle = random.NextSingle() * System.MathF.Tau;
        return new Vector2(DetMath.Cos(angle), DetMath.Sin(angle)) * distance;
    }
}
