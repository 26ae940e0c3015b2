using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;

namespace Game.Content;

sealed partial class CampaignClearanceGrid
{
    /// <summary>Sucht unter den gesammelten Hindernissen die nächste freie Stelle innerhalb des bewiesenen Abstands.</summary>
    private bool TryFind(Vector3 preferred, float radius, float gap, int directions,
        Span<CampaignClearanceSphere> gathered, float required, out Vector3 target)
    {
        CampaignClearancePlacement.Validate(radius, gap, directions, gathered.Length, _intervals.Length);
        target = preferred;
        // The gathered ball holds every sphere that can touch the preferred point.
        if (CampaignClearancePlacement.IsClear(preferred, radius, gap, gathered)) return true;
        float best = float.PositiveInfinity;
        for (int i = 0; i < directions; i++)
        {
            Vector3 direction = CampaignClearancePlacement.Direction(i, directions, false);
            // The cone holds the gathered spheres this ray passes near, so the intervals are built
            // from those alone.
            List<CampaignClearanceSphere> cone = _cones[i];
            cone.Clear();
            for (int index = 0; index < gathered.Length; index++)
                if (CampaignClearancePlacement.Occupied(preferred, direction, radius, gap, gathered.Slice(index, 1), _intervals) > 0)
                    cone.Add(gathered[index]);
            int occupied = CampaignClearancePlacement.Occupied(preferred, direction, radius, gap, CollectionsMarshal.AsSpan(cone), _intervals);
            float distance = CampaignClearancePlacement.ClearDistance(_intervals.AsSpan(0, occupied), 0f);
            // Past the required distance an obstacle that was not gathered may sit, so such a spot
            // proves nothing; the caller widens the ball instead. Equal distances keep the earlier
            // direction.
            if (distance > required || distance >= best) continue;
            Vector3 point = preferred + direction * distance;
            if (!CampaignClearancePlacement.IsClear(point, radius, gap, gathered)) continue;
            best = distance;
            target = point;
        }
        return !float.IsPositiveInfinity(best);
    }
}

public static partial class CampaignClearancePlacement
{
    /// <summary>Sucht entlang der Suchrichtungen die nächste abstandssichere Stelle; bis zum bewiesenen Abstand genügt <paramref name="near"/>, darüber hinaus zählen alle Sphären.</summary>
    public static Vector3 Find(Vector3 preferred, float radius, float gap, int directions,
        ReadOnlySpan<CampaignClearanceSphere> near, float reach, float largestRadius,
        ReadOnlySpan<CampaignClearanceSphere> all, Span<CampaignClearanceInterval> intervals,
        bool verticalOnly = false)
    {
        Validate(radius, gap, directions, all.Length, intervals.Length);
        // Beyond the proven distance the near set cannot be trusted.
        float required = Proven(reach, radius, gap, largestRadius);
        if (!(required > 0f)) near = all;
        if (IsClear(preferred, radius, gap, all)) return preferred;
        Vector3 found = preferred;
        float best = float.PositiveInfinity;
        for (int i = 0; i < (verticalOnly ? 2 : directions); i++)
        {
            Vector3 direction = Direction(i, directions, verticalOnly);
            ReadOnlySpan<CampaignClearanceSphere> obstacles = near;
            int occupied = Occupied(preferred, direction, radius, gap, obstacles, intervals);
            float distance = ClearDistance(intervals[..occupied], 0f);
            if (distance >= required && obstacles != all)
            {
                obstacles = all;
                occupied = Occupied(preferred, direction, radius, gap, obstacles, intervals);
                distance = ClearDistance(intervals[..occupied], 0f);
            }
            // The nearest clear spot wins.
            if (distance >= best || !IsClear(preferred + direction * distance, radius, gap, obstacles)) continue;
            best = distance;
            found = preferred + direction * distance;
        }
        if (float.IsPositiveInfinity(best)) throw new InvalidOperationException("No search direction reached a clear position.");
        return found;
    }

    /// <summary>Schreibt für jede Sphäre, die den Strahl ab <paramref name="preferred"/> sperrt, ihr gesperrtes Streckenintervall und liefert deren Anzahl.</summary>
    internal static int Occupied(Vector3 preferred, Vector3 direction, float radius, float gap,
        ReadOnlySpan<CampaignClearanceSphere> obstacles, Span<CampaignClearanceInterval> intervals)
    {
        double length = (double)direction.X * direction.X + (double)direction.Y * direction.Y + (double)direction.Z * direction.Z;
        double scale = Math.Abs((double)preferred.X) + Math.Abs((double)preferred.Y) + Math.Abs((double)preferred.Z);
        int count = 0;
        foreach (CampaignClearanceSphere obstacle in obstacles)
        {
            double combined = (double)obstacle.Radius + radius + gap;
            double dx = (double)obstacle.Position.X - preferred.X, dy = (double)obstacle.Position.Y - preferred.Y, dz = (double)obstacle.Position.Z - preferred.Z;
            // along is the ray distance of the closest approach and miss the squared distance
            // still between the centres there.
            double along = (dx * direction.X + dy * direction.Y + dz * direction.Z) / length;
            double miss = dx * dx + dy * dy + dz * dz - along * along * length;
            // Passing at exactly the combined distance is clear, as in Overlaps.
            if (miss >= combined * combined) continue;
            double half = Math.Sqrt((combined * combined - miss) / length);
            // preferred + direction * distance is rounded to float, so each interval is widened by
            // a part in 100,000 of the magnitudes involved; the spot found then passes IsClear.
            double slack = 1e-5 * (scale + Math.Abs(along) + combined) + 1e-6;
            // A sphere wholly behind the start blocks nothing ahead.
            if (along + half + slack < 0) continue;
            intervals[count++] = new((float)(along - half - slack), (float)(along + half + slack));
        }
        return count;
    }

    /// <summary>Ordnet die Intervalle und liefert die erste Strecke ab <paramref name="from"/>, die keines sperrt.</summary>
    internal static float ClearDistance(Span<CampaignClearanceInterval> intervals, float from)
    {
        intervals.Sort();
        float distance = from;
        foreach (CampaignClearanceInterval interval in intervals)
        {
            // Sorted by start, the first interval beginning past the distance leaves it free. The
            // ends are closed, so an interval starting exactly there still blocks it.
            if (interval.Start > distance) break;
            distance = MathF.Max(distance, interval.End);
        }
        return distance;
    }

    /// <summary>Ob eine Kugel mit Radius und Abstand an dieser Stelle keine Sphäre berührt.</summary>
    internal static bool IsClear(Vector3 point, float radius, float gap, ReadOnlySpan<CampaignClearanceSphere> obstacles)
    {
        foreach (CampaignClearanceSphere obstacle in obstacles)
            if (obstacle.Overlaps(point, radius, gap)) return false;
        return true;
    }

    /// <summary>The clear distance proven inside the near set, less the search's margin; infinite when near holds everything.</summary>
    private static float Proven(float reach, float radius, float gap, float largestRadius) =>
        float.IsPositiveInfinity(reach) ? reach : reach - (radius + gap + largestRadius) - (0.001f * reach + 1f);

    /// <summary>
    /// In vertical mode up, then down; otherwise direction i of <paramref name="directions"/> spread
    /// evenly around the XZ plane, as Candidates casts them.
    /// </summary>
    internal static Vector3 Direction(int i, int directions, bool verticalOnly) => verticalOnly ? (i == 0 ? Vector3.UnitY : -Vector3.UnitY) :
        new(Engine.Math.DetMath.Cos(i * MathF.Tau / directions), 0, Engine.Math.DetMath.Sin(i * MathF.Tau / directions));
}
