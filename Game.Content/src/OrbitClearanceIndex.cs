/*
 * Keeps bodies and orbit paths in a flat grid of square cells over X and Z, storing each one once
 * under the cell of its centre. It answers whether a new star sphere or a candidate orbit would
 * touch any of them. A query first gathers entries from cells within its radius plus the largest
 * stored radius, then drops entries by shell distance, then tests spheres exactly. The bodies list
 * is shared with the caller and must change only through SetBody, and every query overwrites the
 * two scratch lists.
 */
using System.Buffers;
using System.Numerics;

namespace Game.Content;

/// <summary>A bucketed nearby-object query.</summary>
internal sealed class OrbitClearanceIndex
{
    private readonly float _cellSize;
    private readonly List<CampaignClearanceSphere> _bodies;
    private readonly Dictionary<(int X, int Z), List<int>> _bodyCells = [];
    private readonly Dictionary<(int X, int Z), List<OrbitClearancePath>> _pathCells = [];
    /// <summary>
    /// Every query reuses these lists to avoid allocating, so they hold only the latest query's
    /// candidates.
    /// </summary>
    private readonly List<int> _nearBodies = [];
    private readonly List<OrbitClearancePath> _nearPaths = [];
    /// <summary>
    /// These only grow, even after SetBody shrinks a body or Remove drops a path. That widens later
    /// searches but never misses an entry.
    /// </summary>
    private float _largestBody, _largestPath;

    internal OrbitClearanceIndex(float cellSize, List<CampaignClearanceSphere> bodies)
    {
        _cellSize = cellSize;
        _bodies = bodies;
        for (var index = 0; index < bodies.Count; index++) AddBody(index);
    }

    internal CampaignClearanceSphere Body(int index) => _bodies[index];

    internal void SetBody(int index, CampaignClearanceSphere body)
    {
        // This must run before the list entry is replaced, because the old position names the cell
        // that holds the index.
        _bodyCells[Cell(_bodies[index].Position)].Remove(index);
        _bodies[index] = body;
        AddBody(index);
    }

    internal void Add(OrbitClearancePath path)
    {
        if (!_pathCells.TryGetValue(Cell(path.Envelope.Center), out var paths)) _pathCells.Add(Cell(path.Envelope.Center), paths = []);
        paths.Add(path);
        _largestPath = Single.Max(_largestPath, path.Envelope.OuterRadius);
    }

    internal void Remove(OrbitClearancePath path)
    {
        // List.Remove uses record equality, so it needs the same Samples array and an envelope
        // with the same centre; otherwise nothing is removed.
        if (_pathCells.TryGetValue(Cell(path.Envelope.Center), out var paths)) paths.Remove(path);
    }

    /// <summary>
    /// ownIndex skips the star's own body entry; pass an index no body has, such as -1, when the
    /// star is not stored yet. A path is skipped before its samples are checked when the star
    /// sphere lies wholly inside its inner radius or beyond its outer radius.
    /// </summary>
    internal bool ClearStar(CampaignClearanceSphere star, int ownIndex)
    {
        Gather(_bodyCells, star.Position, star.Radius + _largestBody, _nearBodies);
        foreach (var index in _nearBodies)
        {
            if (index != ownIndex && Overlaps(star, _bodies[index])) return false;
        }

        Gather(_pathCells, star.Position, star.Radius + _largestPath, _nearPaths);
        foreach (var path in _nearPaths)
        {
            var distance = Vector3.Distance(star.Position, path.Envelope.Center);
            if (distance + star.Radius < path.Envelope.InnerRadius || distance - star.Radius > path.Envelope.OuterRadius)
                continue;

            if (path.Samples.Any(sample => Overlaps(star, sample))) return false;
        }

        return true;
    }

    /// <summary>
    /// Writes samples.Length evenly spaced points of the orbit into samples, each a sphere of
    /// paddedRadius around the envelope centre plus its offset. On a false return, entries after
    /// the failing one keep their old values.
    /// </summary>
    internal bool Clear(OrbitEnvelope envelope, OrbitDefinition orbit, float paddedRadius, Span<CampaignClearanceSphere> samples)
    {
        Gather(_bodyCells, envelope.Center, envelope.OuterRadius + _largestBody, _nearBodies);
        // Walks backwards so RemoveAt does not skip the next entry. A body is dropped when it sits
        // wholly within the envelope's inner hole or beyond its outer radius.
        for (var index = _nearBodies.Count; --index >= 0;)
        {
            var body = _bodies[_nearBodies[index]];
            var distance = Vector3.Distance(envelope.Center, body.Position);
            if (distance + body.Radius < envelope.InnerRadius || distance - body.Radius > envelope.OuterRadius) _nearBodies.RemoveAt(index);
        }

        Gather(_pathCells, envelope.Center, envelope.OuterRadius + _largestPath, _nearPaths);
        for (var index = _nearPaths.Count; --index >= 0;)
        {
            var other = _nearPaths[index].Envelope;
            var distance = Vector3.Distance(envelope.Center, other.Center);
            // Drops paths whose annuli cannot meet: their centres are farther apart than both
            // outer radii, or either envelope lies wholly inside the other's inner radius.
            if (distance > envelope.OuterRadius + other.OuterRadius ||
                distance + envelope.OuterRadius < other.InnerRadius || distance + other.OuterRadius < envelope.InnerRadius)
                _nearPaths.RemoveAt(index);
        }

        for (var index = 0; index < samples.Length; index++)
        {
            // Genuine anomaly spheres may graze, while the padded three-dimensional envelopes themselves must clear.
            var probe = samples[index] = new(envelope.Center + OrbitGeometry.OffsetAtMeanAnomaly(orbit, index * MathF.Tau / samples.Length), paddedRadius);
            foreach (var bodyIndex in _nearBodies)
            {
                if (Overlaps(probe, _bodies[bodyIndex])) return false;
            }

            foreach (var path in _nearPaths)
            {
                var other = path.Envelope;
                // Widens the other envelope by 0.1% plus one unit to absorb rounding; an outer
                // radius of 2000 gives a tolerance of 3.
                var tolerance = other.OuterRadius * 0.001f + 1.0f;
                var distance = Vector3.Distance(probe.Position, other.Center);
                if (distance + probe.Radius < other.InnerRadius - tolerance ||
                    distance - probe.Radius > other.OuterRadius + tolerance) continue;

                if (path.Samples.Any(sample => Overlaps(probe, sample))) return false;
            }
        }

        return true;
    }

    private void AddBody(int index)
    {
        var body = _bodies[index];
        if (!_bodyCells.TryGetValue(Cell(body.Position), out var indexes)) _bodyCells.Add(Cell(body.Position), indexes = []);
        indexes.Add(index);
        _largestBody = Single.Max(_largestBody, body.Radius);
    }

    private void Gather<T>(Dictionary<(int X, int Z), List<T>> cells, Vector3 point, float reach, List<T> near)
    {
        near.Clear();
        // Items are bucketed by centre only, so callers add the largest item radius to reach, and
        // the extra 0.1% plus one unit covers rounding at cell edges.
        reach = reach * 1.001f + 1.0f;
        var low = Cell(point - new Vector3(reach));
        var high = Cell(point + new Vector3(reach));
        // Scans every stored list when reach is not finite or the cell rectangle has at least as
        // many cells as the dictionary holds. For example, with cell size 100, a point at 0 and
        // reach 250, the padded reach is 251.25, which spans cells -3 to 2, or 36 cells, so a grid
        // with 30 occupied cells is scanned whole. The long product avoids int overflow.
        if (!Single.IsFinite(reach) || (long)(high.X - low.X + 1) * (high.Z - low.Z + 1) >= cells.Count)
        {
            foreach (var values in cells.Values) near.AddRange(values);

            return;
        }

        for (var cellX = low.X; cellX <= high.X; cellX++)
        {
            for (var cellZ = low.Z; cellZ <= high.Z; cellZ++)
            {
                if (cells.TryGetValue((cellX, cellZ), out var values)) near.AddRange(values);
            }
        }
    }

    /// <summary>
    /// Floors in double and clamps to a quarter of the int range, so huge coordinates map to edge
    /// cells and high minus low plus one in Gather stays within int.
    /// </summary>
    private (int X, int Z) Cell(Vector3 position) => ((int)Math.Clamp(Math.Floor((double)position.X / _cellSize),
        int.MinValue / 4, int.MaxValue / 4), (int)Math.Clamp(Math.Floor((double)position.Z / _cellSize), int.MinValue / 4,
        int.MaxValue / 4));

    /// <summary>
    /// Touching spheres count as overlapping, and comparing squared distances avoids a square root.
    /// </summary>
    internal static bool Overlaps(CampaignClearanceSphere left, CampaignClearanceSphere right)
    {
        var overlap = left.Radius + right.Radius;
        return Vector3.DistanceSquared(left.Position, right.Position) <= overlap * overlap;
    }
}

/// <summary>
/// Pairs an orbit's envelope, used for the cheap shell rejection, with the sphere samples that are
/// tested exactly; Clear fills a span of such samples.
/// </summary>
internal sealed record OrbitClearancePath(OrbitEnvelope Envelope, CampaignClearanceSphere[] Samples);
