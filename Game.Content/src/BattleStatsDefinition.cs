/*
 * Holds the tunable numbers of a battle's 'stats' block, each with a default. Validate checks
 * every one in a single test, so any bad value raises one InvalidDataException that lists all the
 * allowed ranges at once.
 */
using System.IO;

namespace Game.Content;
public sealed record BattleStatsDefinition
{
    public float SampleSeconds { get; set; } = 5f;
    public int MostSamples { get; set; } = 240;
    public int MostMoments { get; set; } = 400;
    public float NotableLengthMeters { get; set; } = 250f;
    public float ScorePerValueDestroyed { get; set; } = 1f;
    public float ScorePerCreditEarned { get; set; } = 0.5f;
    public float ScorePerPointTaken { get; set; } = 400f;
    public float ScorePerLevelRaised { get; set; } = 600f;
    internal void Validate(string source)
    {
        // NaN fails every relational pattern, so without the explicit NaN tests it would slip
        // through. MostMoments may be 0, while MostSamples needs at least 16.
        if (float.IsNaN(SampleSeconds) || float.IsInfinity(SampleSeconds) || SampleSeconds < 0.5f || SampleSeconds > 120f
            || MostSamples is < 16 or > 4096 || MostMoments is < 0 or > 10000
            || float.IsNaN(NotableLengthMeters) || float.IsInfinity(NotableLengthMeters) || NotableLengthMeters is < 0 or > 50000
            || !Weight(ScorePerValueDestroyed) || !Weight(ScorePerCreditEarned) || !Weight(ScorePerPointTaken) || !Weight(ScorePerLevelRaised))
            throw new InvalidDataException(source + ": 'stats' needs sampleSeconds 0.5–120, mostSamples 16–4,096, mostMoments 0–10,000, notableLengthMeters 0–50,000 and score weights 0–10,000.");
    }
    /// <summary>
    /// Inclusive on both ends: a weight of 0 or 10,000 passes.
    /// </summary>
    private static bool Weight(float value) => !float.IsNaN(value) && !float.IsInfinity(value) && value >= 0f && value <= 10000f;
}
