/*
 * Describes one weighted settlement layout option with ranges for drop ratio, bearing and gap.
 * Validate rejects out-of-bounds values by throwing InvalidDataException prefixed with the
 * caller's source label.
 */
namespace Game.Content;

public sealed record BattleSettlementLayoutDefinition
{
    public required float Weight { get; init; }
    public required FloatRangeDefinition DropRatio { get; init; }
    public required FloatRangeDefinition BearingDegrees { get; init; }
    public required FloatRangeDefinition GapMeters { get; init; }

    internal void Validate(string source)
    {
        // IsFinite is needed because NaN fails both comparisons and would otherwise pass the range
        // pattern.
        if (!float.IsFinite(Weight) || Weight is <= 0f or > 1000f)
        {
            throw new System.IO.InvalidDataException(source + ": 'weight' must be above 0 and at most 1,000.");
        }
        DropRatio.Validate(source, "dropRatio", 0.5f, 3f);
        BearingDegrees.Validate(source, "bearingDegrees", 0f, 180f);
        GapMeters.Validate(source, "gapMeters", -60000f, 60000f);
    }
}
