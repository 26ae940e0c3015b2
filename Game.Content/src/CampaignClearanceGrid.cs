/*
 * Places a sphere of given radius so it keeps a gap from stored obstacle spheres. Obstacles are
 * bucketed by their X/Z cell. Find gathers those within a growing reach of the preferred point and
 * passes them to TryFind, together with the clear distance that set can prove.
 * CampaignClearancePlacement validates its inputs and lists the found point plus clear
 * alternatives along evenly spaced or vertical directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace Game.Content;

/// <summary>Räumliches Suchgitter für Abstandshindernisse.</summary>
sealed partial class CampaignClearanceGrid
{
    private readonly float _cellSize;
    private readonly List<CampaignClearanceSphere> _all = new();
    /// <summary>
    /// Keys are cell coordinates and values are indices into _all; Y is ignored, so each bucket is
    /// a whole vertical column.
    /// </summary>
    private readonly Dictionary<(int X, int Z), List<int>> _cells = new();
    /// <summary>
    /// Scratch buffers are reused across calls and regrown by Gather; _intervals stays as long as
    /// _gathered, so there is one interval per obstacle, as Validate demands.
    /// </summary>
    private CampaignClearanceSphere[] _gathered = [];
    private CampaignClearanceInterval[] _intervals = [];
    /// <summary>
    /// Holds 64 lists, the same as the largest direction count Validate accepts.
    /// </summary>
    private readonly List<CampaignClearanceSphere>[] _cones = Enumerable.Range(0, 64)
        .Select(_ => new List<CampaignClearanceSphere>()).ToArray();
    /// <summary>
    /// Only ever grows, so touchDistance in Find covers the widest obstacle added so far.
    /// </summary>
    private float _largest;
    public CampaignClearanceGrid(float cellSize)
    {
        if (!float.IsFinite(cellSize) || cellSize <= 0f) throw new ArgumentOutOfRangeException(nameof(cellSize), "Use a finite positive cell size.");
        _cellSize = cellSize;
    }
    internal static CampaignClearanceGrid ForSystems(CampaignDefinition campaign) => new CampaignClearanceGrid(CellSize(campaign));
    /// <summary>
    /// Example: nearest distances 2000, 3000 and 5000 sort to the middle value 3000, giving 1500.
    /// With an even count the upper middle is taken.
    /// </summary>
    internal static float CellSize(CampaignDefinition campaign)
    {
        // Der halbe Median der Abstände jeder Systemmitte zu ihrem nächsten Nachbarn.
        Vector3[] centers = campaign.Systems.Select(system => new Vector3(system.Position.X, system.Position.Y, system.Position.Z)).ToArray();
        float[] nearest = new float[centers.Length];
        for (int a = 0; a < centers.Length; a++)
        {
            nearest[a] = float.PositiveInfinity;
            for (int b = 0; b < centers.Length; b++)
                if (a != b) nearest[a] = MathF.Min(nearest[a], Vector3.Distance(centers[a], centers[b]));
        }
        // A lone system keeps an infinite nearest distance and is dropped here; with none left,
        // the size becomes 0 and falls back to 1000.
        float[] finite = nearest.Where(float.IsFinite).Order().ToArray();
        float size = finite.Length == 0 ? 0f : finite[finite.Length / 2] / 2f;
        return float.IsFinite(size) && size >= 1f ? size : 1000f;
    }
    /// <summary>
    /// Obstacles are never removed; an index stays valid because _all only grows.
    /// </summary>
    internal void Add(CampaignClearanceSphere obstacle)
    {
        (int x, int z) = Cell(obstacle.Position.X, obstacle.Position.Z);
        if (!_cells.TryGetValue((x, z), out List<int>? bucket)) _cells.Add((x, z), bucket = new());
        bucket.Add(_all.Count); _all.Add(obstacle); _largest = MathF.Max(_largest, obstacle.Radius);
    }

    /// <summary>Sucht nahe der bevorzugten Stelle eine abstandssichere Position und erweitert dazu den Suchumkreis schrittweise.</summary>
    internal Vector3 Find(Vector3 preferred, float radius, float gap, int directions)
    {
        // Centre distance within which even the largest obstacle could come closer than gap to the
        // placed sphere.
        float touchDistance = radius + gap + _largest;
        float reach = 2f * touchDistance + _cellSize;
        for (;;) {
            // When every obstacle was gathered, none lies outside, so the required clear distance
            // is unbounded.
            int count = Gather(preferred, reach, out bool every);
            // The required value is the clear distance proven inside the gathered ball, minus a
            // safety margin. With touchDistance 30 and reach 100, it is sqrt(10000 - 900) - 30 - 1.1,
            // about 64.3.
            float required = every ? float.PositiveInfinity : MathF.Sqrt(MathF.Max(0f, reach * reach - touchDistance * touchDistance)) - touchDistance - (0.001f * reach + 1f);
            if (TryFind(preferred, radius, gap, directions,
                _gathered.AsSpan(0, count), required, out Vector3 target)) return target;
            reach *= 2f;   // eine Stelle außerhalb jeder Fußabdruckreichweite kann noch frei sein; der doppelte Umkreis gewinnt den strengeren Beweis.
        }
    }
    /// <summary>
    /// Fills _gathered from index 0 and returns how many entries are valid.
    /// </summary>
    private int Gather(Vector3 point, float reach, out bool every)
    {
        // Grows at least to the obstacle count, doubling so repeated growth stays rare.
        if (_gathered.Length < _all.Count) {
            _gathered = new CampaignClearanceSphere[Math.Max(_all.Count, _gathered.Length * 2)];
            _intervals = new CampaignClearanceInterval[_gathered.Length];
        }
        (int lowX, int lowZ) = Cell(point.X - reach, point.Z - reach);
        (int highX, int highZ) = Cell(point.X + reach, point.Z + reach);
        // Copying all obstacles is chosen when the cell rectangle has at least as many cells as
        // there are buckets, or reach is infinite. Example: cell size 50, point at the origin,
        // reach 100 spans cells -2..2, so 25 cells. The long product cannot overflow.
        every = !float.IsFinite(reach) || (long)(highX - lowX + 1) * (highZ - lowZ + 1) >= _cells.Count;
        if (every) { _all.CopyTo(_gathered); return _all.Count; }
        // Squared distances are kept in double, so a large reach does not overflow float.
        double bound = (double)reach * reach;
        int count = 0;
        for (int x = lowX; x <= highX; x++)
        for (int z = lowZ; z <= highZ; z++)
            if (_cells.TryGetValue((x, z), out List<int>? bucket))
                foreach (int i in bucket)
                {
                    CampaignClearanceSphere item = _all[i];
                    double dx = (double)item.Position.X - point.X, dy = (double)item.Position.Y - point.Y, dz = (double)item.Position.Z - point.Z;
                    // Cells only narrow the search in X/Z; this test keeps the true 3D ball,
                    // boundary included.
                    if (dx * dx + dy * dy + dz * dz <= bound) _gathered[count++] = item;
                }
        return count;
    }
    /// <summary>
    /// Indices are clamped to a quarter of the int range, so the spans and +1 in Gather stay inside
    /// int.
    /// </summary>
    private (int X, int Z) Cell(float x, float z) => ((int)Math.Clamp(Math.Floor(x / (double)_cellSize), int.MinValue / 4d, int.MaxValue / 4d),
        (int)Math.Clamp(Math.Floor(z / (double)_cellSize), int.MinValue / 4d, int.MaxValue / 4d));
}

/// <summary>Geschlossenes Intervall, nach Start und danach Ende geordnet.</summary>
public readonly record struct CampaignClearanceInterval(float Start, float End) : IComparable<CampaignClearanceInterval>
{
    /// <summary>
    /// Sorts by Start and breaks ties by End.
    /// </summary>
    public int CompareTo(CampaignClearanceInterval other) { int order = Start.CompareTo(other.Start); return order == 0 ? End.CompareTo(other.End) : order; }
}

/// <summary>Abstandssichere Startstellen.</summary>
public static partial class CampaignClearancePlacement
{
    /// <summary>Sucht mit allen Hindernissen als Nahbereich eine abstandssichere Startstelle.</summary>
    public static Vector3 Find(Vector3 preferred, float radius, float gap, int directions,
        ReadOnlySpan<CampaignClearanceSphere> obstacles, Span<CampaignClearanceInterval> intervals,
        bool verticalOnly = false) => Find(preferred, radius, gap, directions, obstacles,
        float.PositiveInfinity, 0f, obstacles, intervals, verticalOnly);
    /// <summary>Liefert die Startstelle und freie Alternativen entlang jeder Suchrichtung.</summary>
    public static Vector3[] Candidates(Vector3 preferred, float radius, float gap, int directions,
        ReadOnlySpan<CampaignClearanceSphere> obstacles, Span<CampaignClearanceInterval> intervals,
        bool verticalOnly = false)
    {
        Validate(radius, gap, directions, obstacles.Length, intervals.Length);
        // The first entry is always the Find result; capacity allows two alternatives per
        // direction.
        var positions = new List<Vector3>(directions * 2 + 1) { Find(preferred, radius, gap, directions, obstacles, intervals, verticalOnly) };
        // Vertical mode tries only straight up and straight down.
        for (int i = 0; i < (verticalOnly ? 2 : directions); i++)
        {
            // Directions lie in the X/Z plane at angles i·τ/directions; with 8 directions, i = 2
            // points along +Z.
            Vector3 direction = verticalOnly ? (i == 0 ? Vector3.UnitY : -Vector3.UnitY) :
                new(Engine.Math.DetMath.Cos(i * MathF.Tau / directions), 0, Engine.Math.DetMath.Sin(i * MathF.Tau / directions));
            // The return value is the number of intervals filled, so only that prefix is read.
            int occupied = Occupied(preferred, direction, radius, gap, obstacles, intervals);
            // Two distances per direction are tried, with a zero argument and with radius + gap. A
            // point is kept only if IsClear accepts it and it is not already listed.
            Add(ClearDistance(intervals[..occupied], 0f), obstacles);
            Add(ClearDistance(intervals[..occupied], radius + gap), obstacles);
            void Add(float distance, ReadOnlySpan<CampaignClearanceSphere> bounds)
            {
                Vector3 point = preferred + direction * distance;
                if (IsClear(point, radius, gap, bounds) && !positions.Contains(point)) positions.Add(point);
            }
        }
        return positions.ToArray();
    }
    /// <summary>Nutzt bei <paramref name="near"/> nur den Nahbereich; reicht eine Richtung darüber hinaus, wird sie gegen alle Sphären geprüft.</summary>
    public static Vector3[] Candidates(Vector3 preferred, float radius, float gap, int directions,
        ReadOnlySpan<CampaignClearanceSphere> near, float reach, float largestRadius,
        ReadOnlySpan<CampaignClearanceSphere> all, Span<CampaignClearanceInterval> intervals,
        bool verticalOnly = false)
    {
        Validate(radius, gap, directions, all.Length, intervals.Length);
        float required = Proven(reach, radius, gap, largestRadius);
        // A required value that is not positive, or is NaN, proves nothing, so the near set is
        // replaced by all spheres.
        if (!(required > 0f)) near = all;
        var positions = new List<Vector3>(directions * 2 + 1) { Find(preferred, radius, gap, directions, near, reach, largestRadius, all, intervals, verticalOnly) };
        for (int i = 0; i < (verticalOnly ? 2 : directions); i++)
        {
            Vector3 direction = Direction(i, directions, verticalOnly);
            ReadOnlySpan<CampaignClearanceSphere> obstacles = near;
            int occupied = Occupied(preferred, direction, radius, gap, obstacles, intervals);
            // A clear distance reaching the proven limit may extend past what near covers, so that
            // direction is redone against all spheres. The span comparison skips this when near
            // already is all.
            if (ClearDistance(intervals[..occupied], radius + gap) >= required && obstacles != all)
            {
                obstacles = all;
                occupied = Occupied(preferred, direction, radius, gap, obstacles, intervals);
            }
            Add(ClearDistance(intervals[..occupied], 0f), obstacles);
            Add(ClearDistance(intervals[..occupied], radius + gap), obstacles);
            void Add(float distance, ReadOnlySpan<CampaignClearanceSphere> obstacles)
            {
                Vector3 point = preferred + direction * distance;
                if (IsClear(point, radius, gap, obstacles) && !positions.Contains(point)) positions.Add(point);
            }
        }
        return positions.ToArray();
    }
    internal static void Validate(float radius, float gap, int directions, int obstacleCount, int intervalCount)
    {
        // Radius and gap may be zero; directions must lie within 4 to 64.
        if (!float.IsFinite(radius) || radius < 0 || !float.IsFinite(gap) || gap < 0 || directions is < 4 or > 64)
            throw new ArgumentOutOfRangeException(nameof(radius), "Use finite nonnegative clearance and 4-64 directions.");
        if (intervalCount < obstacleCount) throw new ArgumentException("Reserve one interval per clearance obstacle.", "intervals");
    }
}

/// <summary>Reine Kugelbesetzung für Abstandsprüfungen.</summary>
public readonly record struct CampaignClearanceSphere(Vector3 Position, float Radius)
{
    /// <summary>
    /// The test is strict, so exact touching counts as clear. Example: radius 2 at the origin,
    /// point (5,0,0), radius 2, gap 1 gives combined 5; 25 &lt; 25 is false.
    /// </summary>
    public bool Overlaps(Vector3 point, float radius, float gap = 0)
    {
        double combined = (double)Radius + radius + gap;
        double dx = (double)point.X - Position.X, dy = (double)point.Y - Position.Y, dz = (double)point.Z - Position.Z;
        return dx * dx + dy * dy + dz * dz < combined * combined;
    }
}
