/*
 * Cuts the galaxy disk into convex province cells, one per centre, and picks points inside them.
 * Build starts each cell as a 24-sided disk of the galaxy radius and can intersect it with a
 * 16-sided disk around its centre. It then clips the cell by the perpendicular bisector with each
 * nearby centre, so the cell keeps the points closer to its own centre. Place samples a point
 * inside a cell with a margin and checks it against a spacing grid. Area and Boundary measure and
 * export the cells.
 */
using System.Numerics;
using Engine.Math;

namespace Game.Content;

internal static class GalaxyCells
{
    /// <summary>
    /// Margins tried from largest to smallest. The last, 120, is also the margin a preferred point
    /// must meet.
    /// </summary>
    private static readonly float[] Insets = [700f, 450f, 250f, 120f];

    internal static Vector2[][] Build(Vector2[] centers, float radius, float trimRadius)
    {
        var polygons = new Vector2[centers.Length][];
        for (var index = 0; index < centers.Length; index++)
        {
            var polygon = Circle(Vector2.Zero, radius, 24);
            if (trimRadius > 0f)
            {
                var hole = Circle(centers[index], trimRadius, 16);
                for (var entry = 0; entry < hole.Count; entry++)
                {
                    var start = hole[entry];
                    var edge = hole[(entry + 1) % hole.Count] - start;
                    // Circle runs counterclockwise, so this normal points outward, and Clip keeps
                    // the inner side of each edge.
                    var normal = new Vector2(edge.Y, -edge.X);
                    polygon = Clip(polygon, normal, Vector2.Dot(start, normal));
                }
            }
            for (var other = 0; other < centers.Length; other++)
            {
                // Each trimmed cell lies within trimRadius of its centre, so centres more than
                // 2·trimRadius apart cannot share an edge.
                if (other == index || trimRadius > 0f
                    && Vector2.DistanceSquared(centers[other], centers[index]) > 4f * trimRadius * trimRadius)
                {
                    continue;
                }
                var difference = centers[other] - centers[index];
                if (difference.LengthSquared() < 1f)
                {
                    throw new InvalidDataException($"Two province centres share the point ({centers[index].X}, {centers[index].Y}). Move one.");
                }
                // Points closer to this centre satisfy 2p·(o−i) ≤ |o|²−|i|². Example: i at (0,0)
                // and o at (10,0) give a limit of 50 along normal (10,0), which keeps x ≤ 5.
                var limit = (centers[other].LengthSquared() - centers[index].LengthSquared()) / 2f;
                polygon = Clip(polygon, difference, limit);
            }
            polygons[index] = Clean(polygon);
            // Fewer than 3 vertices means the cell was clipped away.
            if (polygons[index].Length < 3 || polygons[index].Length > 64)
            {
                throw new InvalidDataException($"Province centre ({centers[index].X}, {centers[index].Y}) has no room for a province. "
                    + "Move it inside the galaxy radius.");
            }
        }
        return polygons;
    }

    internal static double Area(Vector2[] cell)
    {
        double sum = 0;
        for (var index = 0; index < cell.Length; index++)
        {
            var start = cell[index];
            var end = cell[(index + 1) % cell.Length];
            // Shoelace terms are taken in double, and Abs makes the result independent of winding.
            sum += start.X * (double)end.Y - end.X * (double)start.Y;
        }
        return Math.Abs(sum) / 2;
    }

    /// <summary>
    /// The 2D Y coordinate becomes world Z, at height 0.
    /// </summary>
    internal static PositionDefinition[] Boundary(Vector2[] cell) =>
        cell.Select(point => new PositionDefinition(point.X, 0f, point.Y)).ToArray();

    internal static Vector2? Place(Vector2[] cell, Vector2? preferred, SystemSpacingGrid placed,
        Random random)
    {
        if (preferred is { } point && Inside(cell, point, Insets[^1]) && placed.IsClear(point))
        {
            return point;
        }
        var low = cell[0];
        var high = cell[0];
        foreach (var candidate in cell)
        {
            low = Vector2.Min(low, candidate);
            high = Vector2.Max(high, candidate);
        }
        // Three thousand tries per margin, up to 12000 draws in total, before giving up with null.
        foreach (var inset in Insets)
        {
            for (var attempt = 0; attempt < 3000; attempt++)
            {
                var value = low + new Vector2((float)random.NextDouble(), (float)random.NextDouble()) * (high - low);
                if (Inside(cell, value, inset) && placed.IsClear(value))
                {
                    return value;
                }
            }
        }
        return null;
    }

    private static bool Inside(Vector2[] cell, Vector2 point, float inset)
    {
        for (var index = 0; index < cell.Length; index++)
        {
            var start = cell[index];
            var edge = cell[(index + 1) % cell.Length] - start;
            // The cross product over the edge length is the point's distance to the left of the
            // edge, which is inward for counterclockwise cells. Example: edge (0,0)→(10,0) and
            // point (5,200) give 2000 ≥ 120·10.
            if (edge.X * (point.Y - start.Y) - edge.Y * (point.X - start.X) < inset * edge.Length())
            {
                return false;
            }
        }
        return true;
    }

    private static List<Vector2> Circle(Vector2 center, float radius, int corners)
    {
        var result = new List<Vector2>(corners);
        for (var index = 0; index < corners; index++)
        {
            var angle = index * MathF.Tau / corners;
            result.Add(center + new Vector2(DetMath.Cos(angle), DetMath.Sin(angle)) * radius);
        }
        return result;
    }

    // Sutherland-Hodgman clipping yields a convex Voronoi-style region.
    private static List<Vector2> Clip(List<Vector2> polygon, Vector2 normal, float limit)
    {
        var result = new List<Vector2>(polygon.Count + 1);
        for (var index = 0; index < polygon.Count; index++)
        {
            var start = polygon[index];
            var end = polygon[(index + 1) % polygon.Count];
            var startDistance = Vector2.Dot(start, normal) - limit;
            var endDistance = Vector2.Dot(end, normal) - limit;
            if (startDistance <= 0f)
            {
                result.Add(start);
            }
            // A vertex lying exactly on the line is added and then matched by a t = 0
            // intersection, giving a duplicate that Clean removes.
            if ((startDistance <= 0f) != (endDistance <= 0f))
            {
                result.Add(Vector2.Lerp(start, end, startDistance / (startDistance - endDistance)));
            }
        }
        return result;
    }

    private static Vector2[] Clean(List<Vector2> polygon)
    {
        var result = new List<Vector2>(polygon.Count);
        foreach (var point in polygon)
        {
            if (result.Count == 0 || Vector2.DistanceSquared(point, result[^1]) >= 1f)
            {
                result.Add(point);
            }
        }
        // Also drops closing points within one unit of the first vertex, since the polygon wraps
        // around.
        while (result.Count > 1 && Vector2.DistanceSquared(result[0], result[^1]) < 1f)
        {
            result.RemoveAt(result.Count - 1);
        }
        return result.ToArray();
    }
}
