/*
 * Holds the skirmish AI's tuning as an immutable record of ranges and flat values, which Validate
 * checks before use. Validate walks the fields in a fixed order and throws InvalidDataException at
 * the first bad one, so only one problem is reported per run. Every message starts with the
 * caller's source string, so the failing data can be traced. Each range field is checked by its
 * own Validate, given the field's name and a lower and upper bound.
 */
using System.IO;
using System.Text.Json;

namespace Game.Content;

/// <summary>
/// The skirmish AI's tuning: the ranges and flat values it draws its behaviour from.
/// </summary>
public sealed record SkirmishAiDefinition
{
    /// <summary>Seconds between the AI's decisions, 0.5–60.</summary>
    public required FloatRangeDefinition DecisionSeconds { get; init; }

    /// <summary>Whole-percent range, 0–100.</summary>
    public required IntRangeDefinition AxisRange { get; init; }

    /// <summary>Whole-percent shift, 0–50.</summary>
    public required int LeaderShift { get; init; }

    /// <summary>Percentage points of noise, 0–100.</summary>
    public required float NoisePercent { get; init; }

    /// <summary>
    /// Validate bounds this at 0.05–1, so unlike PointShare or DefendShare it cannot be tuned down
    /// to zero.
    /// </summary>
    public required FloatRangeDefinition WaveShare { get; init; }

    public required FloatRangeDefinition WaveWaitSeconds { get; init; }

    public required FloatRangeDefinition SavingShare { get; init; }

    public required FloatRangeDefinition PointShare { get; init; }

    public required FloatRangeDefinition UrgencyShare { get; init; }

    public required FloatRangeDefinition DefendShare { get; init; }

    /// <summary>Defence radius in metres, 500–50,000.</summary>
    public required float DefendRadiusMeters { get; init; }

    /// <summary>Seconds, 0–600.</summary>
    public required FloatRangeDefinition WarningSeconds { get; init; }

    /// <summary>Seconds, 0–600.</summary>
    public required FloatRangeDefinition HoldSeconds { get; init; }

    public required FloatRangeDefinition GarrisonShare { get; init; }

    /// <summary>
    /// Bounded 1–20 in Validate, so the weight never drops below 1.
    /// </summary>
    public required FloatRangeDefinition RetakeWeight { get; init; }

    public required FloatRangeDefinition RetakeSeconds { get; init; }

    /// <summary>
    /// Bounded 0.25–8 in Validate.
    /// </summary>
    public required FloatRangeDefinition GuardOdds { get; init; }

    public required FloatRangeDefinition BountyWeight { get; init; }

    public required FloatRangeDefinition RolePreference { get; init; }

    public required FloatRangeDefinition ScreenShare { get; init; }

    public required FloatRangeDefinition MixStrictness { get; init; }

    /// <summary>
    /// Bounded 0–0.9 in Validate, so it stays below one whole unit.
    /// </summary>
    public required FloatRangeDefinition WaveMixShift { get; init; }

    public required FloatRangeDefinition NeedWeight { get; init; }

    /// <summary>
    /// Checks each field against its bounds and throws InvalidDataException with the source prefix
    /// on the first failure, returning normally only when every check passes.
    /// </summary>
    internal void Validate(string source)
    {
        DecisionSeconds.Validate(source, "decisionSeconds", 0.5f, 60f);
        AxisRange.Validate(source, "axisRange", 0, 100);
        int shift = LeaderShift;

        // NaN compares false against both bounds, so the pattern alone would accept it: for
        // NoisePercent = NaN, `NoisePercent is < 0f or > 100f` is false. float.IsFinite rejects
        // NaN and both infinities first.
        if (shift < 0 || shift > 50 || !float.IsFinite(NoisePercent)
            || NoisePercent is < 0f or > 100f)
        {
            throw new InvalidDataException($"{source}: use leaderShift 0–50 and noisePercent 0–100.");
        }

        WaveShare.Validate(source, "waveShare", 0.05f, 1f);
        WaveWaitSeconds.Validate(source, "waveWaitSeconds", 0f, 600f);
        SavingShare.Validate(source, "savingShare", 0f, 2f);
        PointShare.Validate(source, "pointShare", 0f, 1f);
        // The explicit null check gives a readable message naming urgencyShare, instead of a
        // NullReferenceException from calling Validate on null.
        if (UrgencyShare is null)
            throw new InvalidDataException($"{source}: supply urgencyShare.");
        UrgencyShare.Validate(source, "urgencyShare", 0f, 1f);
        DefendShare.Validate(source, "defendShare", 0f, 1f);
        // The same finiteness guard as for noise. The bounds are inclusive, so 500 and 50,000 pass
        // and 499.9 fails.
        if (!float.IsFinite(DefendRadiusMeters) || DefendRadiusMeters is < 500f or > 50000f)
            throw new InvalidDataException($"{source}: defendRadiusMeters must be 500–50,000.");
        HoldSeconds.Validate(source, "holdSeconds", 0f, 600f);

        // All four fields are checked for null before any of them is validated, so a missing field
        // is reported ahead of a bad range.
        if (WarningSeconds is null || GarrisonShare is null || RetakeWeight is null || RetakeSeconds is null)
        {
            throw new InvalidDataException($"{source}: supply warningSeconds, garrisonShare, retakeWeight and retakeSeconds.");
        }

        WarningSeconds.Validate(source, "warningSeconds", 0f, 600f);
        GarrisonShare.Validate(source, "garrisonShare", 0f, 1f);
        RetakeWeight.Validate(source, "retakeWeight", 1f, 20f);
        RetakeSeconds.Validate(source, "retakeSeconds", 0f, 1800f);
        GuardOdds.Validate(source, "guardOdds", 0.25f, 8f);
        BountyWeight.Validate(source, "bountyWeight", 0f, 10f);

        // The same rule holds for the last five fields: every one must be present before any of
        // them is validated.
        if (RolePreference is null || ScreenShare is null || MixStrictness is null || WaveMixShift is null
            || NeedWeight is null)
        {
            throw new InvalidDataException($"{source}: supply rolePreference, screenShare, mixStrictness, waveMixShift and needWeight.");
        }

        RolePreference.Validate(source, "rolePreference", 0.1f, 10f);
        ScreenShare.Validate(source, "screenShare", 0f, 5f);
        MixStrictness.Validate(source, "mixStrictness", 0f, 5f);
        WaveMixShift.Validate(source, "waveMixShift", 0f, 0.9f);
        NeedWeight.Validate(source, "needWeight", 0f, 5f);
    }
}
