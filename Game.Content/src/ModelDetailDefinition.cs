namespace Game.Content;

using System.IO;

/// <summary>
/// Screen-space detail thresholds for a model.  Errors are screen pixels.
/// </summary>
public sealed record ModelDetailDefinition
{
    /// <summary>Pixels of error allowed at the farthest kept boundary.</summary>
    public required float ErrorPixels { get; init; }

    /// <summary>Rising per-level errors, each above 0 and at most 0.25.</summary>
    public required float[] LevelErrors { get; init; }

    /// <summary>Rising per-part errors, each above 0 and at most 0.5.</summary>
    public required float[] PartErrors { get; init; }

    /// <summary>The error used for a part whose faces are already attached.</summary>
    public required float WeldedPartError { get; init; }

    /// <summary>The largest share that may be kept.</summary>
    public required float MaximumKeptShare { get; init; }

    internal void Validate(string source, string path)
    {
        // Each value is checked for being finite before its range, so NaN and infinities are
        // rejected rather than slipping past the comparisons.
        if (!float.IsFinite(ErrorPixels) || ErrorPixels is < .1F or > 4 || !Ascending(LevelErrors, 6, 0.25F) ||
            !Ascending(PartErrors, 12, 0.5F) || !float.IsFinite(WeldedPartError) || WeldedPartError is <= 0 or > 1 ||
            !float.IsFinite(MaximumKeptShare) || MaximumKeptShare is < .1F or > .95F) {
            // The message lists every rule at once, so it does not say which value failed.
            throw new InvalidDataException(
                source + " " + path + ".detail: supply errorPixels 0.1–4, 1–6 rising levelErrors above 0 up to 0.25, 1–12 rising partErrors above 0 up to 0.5, weldedPartError above 0 up to 1 and maximumKeptShare 0.1–0.95.");
        }
    }

    /// <summary>
    /// True only for 1 to most values, each finite, above 0, at most largest and strictly above its
    /// predecessor, so duplicates fail.
    /// </summary>
    private static bool Ascending(float[]? values, int most, float largest)
    {
        if (values is null || values.Length == 0 || values.Length > most) {
            return false;
        }

        for (var index = 0; index < values.Length; index++) {
            if (!float.IsFinite(values[index]) || values[index] <= 0 || values[index] > largest ||
                (index > 0 && values[index] <= values[index - 1])) {
                return false;
            }
        }

        return true;
    }
}
