/*
 * Immutable records hold tuning values for battle action shots: per-pace scales, focus, beat
 * timing, reaction windows and lens ranges. Constructing one checks nothing; each record's
 * internal Validate does that and throws InvalidDataException naming the offending field. Parent
 * Validate methods add their own section name to the source text and then call the child checks,
 * so a message reads like "file paces calm: 'snapScale' must be 0–4." Range pairs are checked by
 * FloatRangeDefinition's own Validate, which receives the bounds from here.
 */
using System.IO;
using System.Linq;

namespace Game.Content;

public sealed record BattleActionPaceDefinition
{
    /// <summary>Scale applied to the shot's pull, floor and impacts.</summary>
    public required float ShotScale { get; init; }

    /// <summary>How much the frame sways, 0 steady to 1 raw.</summary>
    public required float HandheldScale { get; init; }

    /// <summary>Snap roll on the hits, 0 none to 1 full.</summary>
    public required float SnapScale { get; init; }

    /// <summary>
    /// Bounds are inclusive, so a ShotScale of exactly 0.30 or 3.0 passes and 0.29 throws; the
    /// field name goes into the message rather than into source.
    /// </summary>
    internal void Validate(string source, string field)
    {
        string where = source + " " + field;
        (float value, string name, float lo, float hi)[] checks =
        {
            (ShotScale, "shotScale", 0.30f, 3.0f),
            (HandheldScale, "handheldScale", 0f, 4f),
            (SnapScale, "snapScale", 0f, 4f)
        };
        foreach ((float value, string name, float lo, float hi) in checks)
        {
            // IsFinite comes first because every comparison with NaN is false, so NaN would slip
            // past both range tests; it also rejects infinities.
            if (!float.IsFinite(value) || value < lo || value > hi)
                throw new InvalidDataException($"{where}: '{name}' must be {lo}–{hi}.");
        }
    }
}

public sealed record BattleActionPacesDefinition
{
    public required BattleActionPaceDefinition Calm { get; init; }

    public required BattleActionPaceDefinition Normal { get; init; }

    public required BattleActionPaceDefinition Intense { get; init; }

    /// <summary>
    /// Any value other than Calm or Intense, including an undefined number cast to the enum, falls
    /// back to Normal.
    /// </summary>
    public BattleActionPaceDefinition For(BattleActionPace pace) => pace switch
    {
        BattleActionPace.Calm => Calm,
        BattleActionPace.Intense => Intense,
        _ => Normal
    };

    internal void Validate(string source)
    {
        // The source text grows as it is passed down; for example "arena" becomes "arena paces"
        // and then "arena paces calm" in the child's message.
        source += " paces";
        // Marking a property required does not stop null from being assigned, so the nulls are
        // checked here before the child Validate calls would dereference them.
        if (Calm is null || Normal is null || Intense is null)
            throw new InvalidDataException(source + ": 'calm', 'normal' and 'intense' are required.");

        Calm.Validate(source, "calm");
        Normal.Validate(source, "normal");
        Intense.Validate(source, "intense");
    }
}

public sealed record BattleActionFocusDefinition
{
    public required float BlurPixels { get; init; }

    public required float RangeShare { get; init; }

    public required float PullSeconds { get; init; }

    public required float ThirdsShare { get; init; }

    public required float LetterboxShare { get; init; }

    /// <summary>
    /// The checks use the same inclusive, finite-only test as the pace scales; the message is
    /// prefixed with "focus".
    /// </summary>
    internal void Validate(string source)
    {
        source += " focus";
        (float value, string name, float lo, float hi)[] checks =
        {
            (BlurPixels, "blurPixels", 0f, 24f),
            (RangeShare, "rangeShare", 0.05f, 10f),
            (PullSeconds, "pullSeconds", 0.05f, 5f),
            (ThirdsShare, "thirdsShare", 0f, 0.6f),
            (LetterboxShare, "letterboxShare", 0f, 0.4f)
        };

        foreach ((float value, string name, float lo, float hi) in checks)
        {
            if (!float.IsFinite(value) || value < lo || value > hi)
                throw new InvalidDataException($"{source}: '{name}' must be {lo}–{hi}.");
        }
    }
}

public sealed record BattleActionSagaDefinition
{
    /// <summary>Three lengths, in seconds, walked down a round's shots and held.</summary>
    public required float[] BeatSeconds { get; init; }

    public required float RepeatSeconds { get; init; }

    /// <summary>
    /// Source is not extended here; the caller's field name is used as the prefix, as in
    /// "field.beatSeconds".
    /// </summary>
    internal void Validate(string source, string field)
    {
        float[]? beats = BeatSeconds;
        // The null and length tests short-circuit before Any runs, so a null or wrong-sized array
        // is never enumerated. The relational pattern is false for NaN, which is why IsFinite is
        // also checked.
        if (beats is null || beats.Length != 3 || beats.Any(seconds =>
                !float.IsFinite(seconds) || seconds is < 0.5f or > 30f))
        {
            throw new InvalidDataException(source + ": '"
                + field + ".beatSeconds' needs three shot lengths of 0.5–30 seconds.");
        }

        // Zero is allowed here, while each beat must be at least 0.5.
        if (!float.IsFinite(RepeatSeconds) || RepeatSeconds is < 0f or > 600f)
            throw new InvalidDataException(source + ": '" + field + ".repeatSeconds' must be 0–600.");
    }
}

public sealed record BattleActionReactionDefinition
{
    public required FloatRangeDefinition Seconds { get; init; }

    public required float ReachMeters { get; init; }

    internal void Validate(string source)
    {
        source += " reaction";
        if (Seconds is null)
            throw new InvalidDataException(source + ": 'seconds' is required.");

        // The 0.5–30 bounds are passed to the range type's own check.
        Seconds.Validate(source, "seconds", 0.5f, 30f);

        if (!float.IsFinite(ReachMeters) || ReachMeters < 100f || ReachMeters > 100_000f)
            throw new InvalidDataException(source + ": 'reachMeters' must be 100–100000.");
    }
}

public sealed record BattleActionLensDefinition
{
    public required FloatRangeDefinition Side { get; init; }

    public required FloatRangeDefinition Shoulder { get; init; }

    public required FloatRangeDefinition Low { get; init; }

    public required FloatRangeDefinition High { get; init; }

    public required FloatRangeDefinition Chase { get; init; }

    public required FloatRangeDefinition Flyby { get; init; }

    public required FloatRangeDefinition Wide { get; init; }

    public required FloatRangeDefinition Hull { get; init; }

    public required FloatRangeDefinition Escort { get; init; }

    internal void Validate(string source)
    {
        source += " lenses";
        if (Side is null || Shoulder is null || Low is null || High is null
            || Chase is null || Flyby is null || Wide is null || Hull is null || Escort is null)
        {
            throw new InvalidDataException(source + ": supply side, shoulder, low,"
                + " high, chase, flyby, wide, hull and escort.");
        }

        // The nine ranges share a 10–90 limit, except Hull, which may reach 100.
        Side.Validate(source, "side", 10f, 90f);
        Shoulder.Validate(source, "shoulder", 10f, 90f);
        Low.Validate(source, "low", 10f, 90f);
        High.Validate(source, "high", 10f, 90f);
        Chase.Validate(source, "chase", 10f, 90f);
        Flyby.Validate(source, "flyby", 10f, 90f);
        Wide.Validate(source, "wide", 10f, 90f);
        Hull.Validate(source, "hull", 10f, 100f);
        Escort.Validate(source, "escort", 10f, 90f);
    }
}
