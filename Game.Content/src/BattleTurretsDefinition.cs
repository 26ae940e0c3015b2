/*
 * Holds a turrets block: a ventral share from 0 to 1, a depression range, and a fixed elevation
 * that defaults to 25 degrees. Validate checks them in that order and stops at the first failure.
 */
using System.IO;

namespace Game.Content;
public sealed record BattleTurretsDefinition
{
    public required float VentralShare { get; init; }
    public required FloatRangeDefinition DepressionDegrees { get; init; }
    public float FixedElevationDegrees { get; init; } = 25f;
    internal void Validate(string source)
    {
        if (float.IsNaN(VentralShare) || float.IsInfinity(VentralShare) || VentralShare is < 0 or > 1)
            throw new InvalidDataException(source + ": turrets ventralShare must be 0–1.");
        // The null check must come before DepressionDegrees.Validate, which would otherwise be
        // called on null.
        if (DepressionDegrees is null)
            throw new InvalidDataException(source + ": turrets needs depressionDegrees.");
        DepressionDegrees.Validate(source, "turrets.depressionDegrees", 0, 90);
        if (float.IsNaN(FixedElevationDegrees) || float.IsInfinity(FixedElevationDegrees) || FixedElevationDegrees is < 1 or > 90)
            throw new InvalidDataException(source + ": turrets fixedElevationDegrees must be 1–90.");
    }
}
