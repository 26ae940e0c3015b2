/*
 * Buckets 2D points into square cells one separation wide, so a candidate is tested only against
 * nearby points. IsClear only reads, so a point blocks later candidates only once Add has been
 * called for it.
 */
using System.Collections.Generic;
using System.Numerics;

namespace Game.Content;

internal sealed class SystemSpacingGrid
{
    private readonly float _separation;
    private readonly Dictionary<(int X, int Y), List<Vector2>> _buckets = new();

    internal SystemSpacingGrid(float separation)
    {
        _separation = separation;
    }

    internal void Add(Vector2 point)
    {
        var key = Key(point);
        if (!_buckets.TryGetValue(key, out var list))
        {
            _buckets[key] = list = [];
        }
        list.Add(point);
    }

    internal bool IsClear(Vector2 point)
    {
        var (cellX, cellY) = Key(point);
        var squaredSeparation = _separation * _separation;
        // A point closer than one separation lies at most one cell away on each axis, so the 3x3
        // block covers every conflict.
        for (var x = -1; x <= 1; x++)
        {
            for (var y = -1; y <= 1; y++)
            {
                if (!_buckets.TryGetValue((cellX + x, cellY + y), out var list))
                {
                    continue;
                }
                foreach (var other in list)
                {
                    // Strictly less, so a point exactly one separation away counts as clear.
                    if (Vector2.DistanceSquared(point, other) < squaredSeparation)
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }

    private (int X, int Y) Key(Vector2 point)
    {
        // Floor rather than a cast, so with separation 10, x = -3 maps to cell -1, not 0.
        return ((int)MathF.Floor(point.X / _separation), (int)MathF.Floor(point.Y / _separation));
    }
}
