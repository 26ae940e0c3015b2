/*
 * Holds the tunable morale settings with their defaults: per-class morale ranges, piecewise-linear
 * point curves, time windows, distances, caps and rally rules. Curve reads any of the point arrays
 * by linear interpolation and clamps to the end values outside their span. Validate checks the
 * loaded values and throws InvalidDataException, naming the source, on the first bad one.
 * ValidateCurve enforces the strictly rising At order that Curve's search depends on.
 */
namespace Game.Content;

/// The settings for how battle fights its way to a rout: the morale pools at which each class
/// runs, what costs it morale, and what gives some back.
public sealed record BattleMoraleDefinition
{
    public FloatRangeDefinition LightMorale { get; set; } = new(38f, 48f);
    public FloatRangeDefinition LineMorale { get; set; } = new(48f, 58f);
    public FloatRangeDefinition HeavyMorale { get; set; } = new(58f, 70f);
    public FloatRangeDefinition Steadiness { get; set; } = new(0.85f, 1.15f);
    /// <summary>
    /// Read through Curve, an input of 0.45 falls between (0.4, -11) and (0.5, -16) and gives
    /// -13.5; from 0.9 upward it stays at -68.
    /// </summary>
    public MoralePointDefinition[] TotalLosses { get; set; } =
    {
        new(0f, 0f), new(0.1f, -2f), new(0.2f, -4f), new(0.3f, -7f), new(0.4f, -11f),
        new(0.5f, -16f), new(0.6f, -22f), new(0.7f, -32f), new(0.8f, -47f), new(0.9f, -68f)
    };
    public MoralePointDefinition[] RecentLosses { get; set; } =
    {
        new(0f, 0f), new(0.1f, -4f), new(0.15f, -6f), new(0.33f, -14f), new(0.5f, -30f), new(0.8f, -56f)
    };
    public float RecentSeconds { get; set; } = 60f;
    public MoralePointDefinition[] ShockLosses { get; set; } =
    {
        new(0f, 0f), new(0.06f, -6f), new(0.1f, -12f), new(0.15f, -18f), new(0.33f, -40f), new(0.5f, -80f)
    };
    public float ShockSeconds { get; set; } = 4f;
    public FloatRangeDefinition SternHits { get; set; } = new(12f, 16f);
    public float SternShare { get; set; } = 0.25f;
    public FloatRangeDefinition Crossfire { get; set; } = new(5f, 7f);
    public float CrossfireShare { get; set; } = 0.25f;
    public float SupportMeters { get; set; } = 8000f;
    public FloatRangeDefinition SupportPerUnit { get; set; } = new(2f, 3f);
    public float SupportMost { get; set; } = 6f;
    public FloatRangeDefinition Alone { get; set; } = new(3f, 5f);
    public float PressureMeters { get; set; } = 12000f;
    /// <summary>
    /// The curve starts at 1.5, so any input at or below 1.5 gives 0, and anything above 5 holds at
    /// -12.
    /// </summary>
    public MoralePointDefinition[] Outnumbered { get; set; } =
    {
        new(1.5f, 0f), new(2f, -4f), new(3f, -8f), new(5f, -12f)
    };
    public float PanicMeters { get; set; } = 8000f;
    public float LossMemorySeconds { get; set; } = 30f;
    public FloatRangeDefinition FriendRouting { get; set; } = new(3f, 5f);
    public float FriendsRoutingMost { get; set; } = 12f;
    public FloatRangeDefinition FriendLost { get; set; } = new(4f, 6f);
    public float FriendsLostMost { get; set; } = 12f;
    public FloatRangeDefinition EnemyBroken { get; set; } = new(2f, 4f);
    public float EnemiesBrokenMost { get; set; } = 8f;
    /// <summary>
    /// Values cross from penalty to bonus, with a flat 0 between 0.8 and 1.25; below 0.25 it holds
    /// -10 and above 4 it holds 8.
    /// </summary>
    public MoralePointDefinition[] BattleBalance { get; set; } =
    {
        new(0.25f, -10f), new(0.5f, -5f), new(0.8f, 0f), new(1.25f, 0f), new(2f, 4f), new(4f, 8f)
    };
    public FloatRangeDefinition StationCover { get; set; } = new(4f, 6f);
    public FloatRangeDefinition RoutedBefore { get; set; } = new(6f, 10f);
    public float ShakenBelow { get; set; } = 25f;
    public float WaveringBelow { get; set; } = 10f;
    public float RallyMorale { get; set; } = 10f;
    public FloatRangeDefinition RallyLeastSeconds { get; set; } = new(8f, 12f);
    public float SafeMeters { get; set; } = 15000f;
    public int Rallies { get; set; } = 2;
    public FloatRangeDefinition ShatterSeconds { get; set; } = new(35f, 50f);
    public float RalliedShowSeconds { get; set; } = 20f;
    public float AdmiralPerRank { get; set; } = 2f;
    public float AdmiralMost { get; set; } = 10f;
    public float OutOfSupplyPerTurn { get; set; } = 3f;
    public float OutOfSupplyMost { get; set; } = 12f;

    /// Read a morale curve at a loss fraction.
    public static float Curve(MoralePointDefinition[] points, float at)
    {
        // An empty curve yields 0 rather than throwing; Validate rejects empty curves, so this
        // only matters for unvalidated instances.
        if (points.Length == 0) return 0;
        // At or below the first point the curve is flat, so inputs below the first At never
        // extrapolate.
        if (at <= points[0].At) return points[0].Value;
        // A linear scan stops at the first point whose At reaches the input, which is only correct
        // if At values rise, as ValidateCurve requires.
        for (int i = 1; i < points.Length; i++)
        {
            var second = points[i];
            if (at <= second.At)
            {
                var first = points[i - 1];
                // Interpolates between the bracketing points; for RecentLosses at 0.25 this gives
                // -6 + (-8)(0.10/0.18), about -10.44. The MathF.Max floor keeps the divisor above
                // zero if two points share an At.
                return first.Value + (second.Value - first.Value) * (at - first.At) / MathF.Max(1e-6f, second.At - first.At);
            }
        }
        // Inputs past the last point hold its value, so TotalLosses at 1.0 gives -68.
        return points[points.Length - 1].Value;
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, so the message names only one problem.
    /// </summary>
    internal void Validate(string source)
    {
        // Null ranges and curves are rejected up front because every later check dereferences
        // them.
        if (new FloatRangeDefinition?[] { LightMorale, LineMorale, HeavyMorale, Steadiness, SternHits,
            Crossfire, SupportPerUnit, Alone, FriendRouting, FriendLost, EnemyBroken,
            StationCover, RoutedBefore, RallyLeastSeconds, ShatterSeconds }.Any(range => range == null)
            || TotalLosses == null || RecentLosses == null || ShockLosses == null
            || Outnumbered == null || BattleBalance == null)
            throw new InvalidDataException($"{source}: 'morale' needs every range and curve, or leave it out for the defaults.");
        // Each range is handed its field path and the low and high limits allowed for it.
        LightMorale.Validate(source, "morale.lightMorale", 1f, 200f);
        LineMorale.Validate(source, "morale.lineMorale", 1f, 200f);
        HeavyMorale.Validate(source, "morale.heavyMorale", 1f, 200f);
        Steadiness.Validate(source, "morale.steadiness", 0.1f, 3f);
        SternHits.Validate(source, "morale.sternHits", 0f, 100f);
        Crossfire.Validate(source, "morale.crossfire", 0f, 100f);
        SupportPerUnit.Validate(source, "morale.supportPerUnit", 0f, 50f);
        Alone.Validate(source, "morale.alone", 0f, 50f);
        FriendRouting.Validate(source, "morale.friendRouting", 0f, 50f);
        FriendLost.Validate(source, "morale.friendLost", 0f, 50f);
        EnemyBroken.Validate(source, "morale.enemyBroken", 0f, 50f);
        StationCover.Validate(source, "morale.stationCover", 0f, 50f);
        RoutedBefore.Validate(source, "morale.routedBefore", 0f, 100f);
        RallyLeastSeconds.Validate(source, "morale.rallyLeastSeconds", 0f, 600f);
        ShatterSeconds.Validate(source, "morale.shatterSeconds", 1f, 3600f);
        // Every curve must have at least one point, so Curve's empty-array branch is not reached
        // after validation.
        ValidateCurve(source, "morale.totalLosses", TotalLosses);
        ValidateCurve(source, "morale.recentLosses", RecentLosses);
        ValidateCurve(source, "morale.shockLosses", ShockLosses);
        ValidateCurve(source, "morale.outnumbered", Outnumbered);
        ValidateCurve(source, "morale.battleBalance", BattleBalance);
        // Times and distances must be strictly positive; float.IsFinite also rejects NaN and
        // infinities.
        if (new[] { RecentSeconds, ShockSeconds, SupportMeters, PressureMeters, PanicMeters,
            LossMemorySeconds, SafeMeters, RalliedShowSeconds }.Any(value => !float.IsFinite(value) || value <= 0))
            throw new InvalidDataException($"{source}: morale times and distances must be above 0.");
        // Caps and per-rank or per-turn amounts may be 0 but not negative or above 200.
        if (new[] { SupportMost, FriendsRoutingMost, FriendsLostMost, EnemiesBrokenMost, AdmiralPerRank,
            AdmiralMost, OutOfSupplyPerTurn, OutOfSupplyMost }.Any(value => !float.IsFinite(value) || value < 0 || value > 200))
            throw new InvalidDataException($"{source}: morale limits and campaign changes must be 0–200.");
        // Both shares must lie in the range above 0 up to 1, so a share of 0 is rejected while 1
        // is accepted.
        if (!float.IsFinite(SternShare) || SternShare <= 0 || SternShare > 1 || !float.IsFinite(CrossfireShare) || CrossfireShare <= 0 || CrossfireShare > 1)
            throw new InvalidDataException($"{source}: 'morale.sternShare' and 'morale.crossfireShare' must be above 0 and at most 1.");
        // ShakenBelow may equal WaveringBelow, but never fall below it; the defaults are 25 and
        // 10.
        if (!float.IsFinite(ShakenBelow) || !float.IsFinite(WaveringBelow)
            || !float.IsFinite(RallyMorale) || WaveringBelow < 0 || ShakenBelow < WaveringBelow
            || RallyMorale < 0)
            throw new InvalidDataException($"{source}: morale needs 0 ≤ wavering below ≤ shaken below, and a rally morale of at least 0.");
        // Zero rallies is allowed.
        if (Rallies is < 0 or > 20)
            throw new InvalidDataException($"{source}: 'morale.rallies' must be 0–20.");
    }

    private static void ValidateCurve(string source, string field, MoralePointDefinition[] points)
    {
        if (points.Length == 0) throw new InvalidDataException($"{source}: '{field}' needs at least one point.");
        for (int i = 0; i < points.Length; i++)
        {
            // Each point must be non-null and finite with a Value within ±500, and each At must be
            // strictly greater than the previous one, so duplicate At values are rejected and
            // Curve's divisor stays positive.
            if (points[i] == null || !float.IsFinite(points[i].At) || !float.IsFinite(points[i].Value) || MathF.Abs(points[i].Value) > 500
                || i > 0 && points[i].At <= points[i - 1].At) throw new InvalidDataException($"{source}: '{field}' needs finite points in rising order, each change within ±500.");
        }
    }
}
