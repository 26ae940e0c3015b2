/*
 * Holds the tuning values for how battle scenery rocks move: spin, drift, bobbing, shoves, shed
 * bits and glint. Validate checks each range field through that range's own Validate, with
 * per-field bounds, then checks the scalar fields with the private Positive and Within helpers.
 * Any failure throws InvalidDataException. The init-only properties accept any value, so nothing
 * is checked until Validate runs.
 */
using System.IO;
using Engine.Math;

namespace Game.Content;

public sealed record BattleSceneryRockMotionDefinition
{
    public required FloatRangeDefinition SpinRadiansPerSecond { get; init; }

    public required float ReferenceDiameterMeters { get; init; }

    public required float SpinSizePower { get; init; }

    public required float MostSpinRadiansPerSecond { get; init; }

    public required float FastChance { get; init; }

    public required FloatRangeDefinition FastScale { get; init; }

    public required FloatRangeDefinition FlowShare { get; init; }

    /// <summary>metres</summary>
    public required FloatRangeDefinition FlowMeters { get; init; }

    public required FloatRangeDefinition FlowSeconds { get; init; }

    public required FloatRangeDefinition BobShare { get; init; }

    public required FloatRangeDefinition BobSeconds { get; init; }

    public required float ShoveReachRatio { get; init; }

    public required float ShoveLeastSizeMeters { get; init; }

    public required float ShoveMetersPerSize { get; init; }

    public required float MostShoveMeters { get; init; }

    public required float ShoveRadiusMeters { get; init; }

    public required float ShoveSettleSeconds { get; init; }

    public required int MostShoves { get; init; }

    public required float ShedChance { get; init; }

    public required IntRangeDefinition BitsPerShed { get; init; }

    public required float ShedBlastsPerSecond { get; init; }

    public required float TrailBitsPerSecond { get; init; }

    public required int MostBits { get; init; }

    public required FloatRangeDefinition BitSpeedMetersPerSecond { get; init; }

    public required FloatRangeDefinition BitSeconds { get; init; }

    public required FloatRangeDefinition BitShare { get; init; }

    /// <summary>metres</summary>
    public required float BitLeastMeters { get; init; }

    public required FloatRangeDefinition GlintGain { get; init; }

    public required float IceGlintScale { get; init; }

    /// <summary>
    /// Range fields are checked one by one with their field names. The scalar checks are folded
    /// into one condition, so one message covers all of them and does not say which value failed.
    /// </summary>
    internal void Validate(string source)
    {
        // The two numbers after each field name are the lower and upper bounds handed to that
        // range's own check; for example, flowSeconds is checked against 1 and 3600.
        SpinRadiansPerSecond.Validate(source, "spinRadiansPerSecond", 0f, 4f);
        FastScale.Validate(source, "fastScale", 1f, 10f);
        FlowShare.Validate(source, "flowShare", 0f, 4f);
        FlowMeters.Validate(source, "flowMeters", 0f, 2000f);
        FlowSeconds.Validate(source, "flowSeconds", 1f, 3600f);
        BobShare.Validate(source, "bobShare", 0f, 2f);
        BobSeconds.Validate(source, "bobSeconds", 1f, 3600f);
        // BitsPerShed is an integer range, so its bounds are passed as ints.
        BitsPerShed.Validate(source, "bitsPerShed", 0, 16);
        BitSpeedMetersPerSecond.Validate(source, "bitSpeedMetersPerSecond", 0f, 1000f);
        BitSeconds.Validate(source, "bitSeconds", 0.1f, 120f);
        BitShare.Validate(source, "bitShare", 0f, 1f);
        GlintGain.Validate(source, "glintGain", 0f, 8f);

        // Positive rejects zero while Within accepts both endpoints, so a ShoveRadiusMeters of 0
        // fails but a SpinSizePower of exactly 0 or 2 passes. MostShoves and MostBits are ints and
        // are compared directly against 0–256 and 0–1024.
        if (!Positive(ReferenceDiameterMeters) || !Within(SpinSizePower, 0f, 2f)
            || !Within(MostSpinRadiansPerSecond, 0f, 10f) || !Within(FastChance, 0f, 1f)
            || !Within(ShoveReachRatio, 0f, 100f) || !Within(ShoveLeastSizeMeters, 0f, 10000f)
            || !Within(ShoveMetersPerSize, 0f, 100f) || !Within(MostShoveMeters, 0f, 5000f)
            || !Positive(ShoveRadiusMeters) || !Positive(ShoveSettleSeconds)
            || MostShoves < 0 || MostShoves > 256 || !Within(ShedChance, 0f, 1f)
            || !Within(ShedBlastsPerSecond, 0f, 100f) || !Within(TrailBitsPerSecond, 0f, 100f)
            || MostBits < 0 || MostBits > 1024 || !Within(BitLeastMeters, 0f, 100f)
            || !Within(IceGlintScale, 0f, 10f))
        {
            throw new InvalidDataException($"{source}: 'motion' needs positive referenceDiameterMeters, shoveRadiusMeters and shoveSettleSeconds, spinSizePower 0–2, mostSpinRadiansPerSecond 0–10, chances 0–1, mostShoves 0–256, mostBits 0–1,024 and the other values within their bounds.");
        }
    }

    /// <summary>
    /// The IsFinite test matters because positive infinity is greater than zero and would pass the
    /// comparison alone; NaN fails either way.
    /// </summary>
    private static bool Positive(float value) => float.IsFinite(value) && value > 0.0f;

    private static bool Within(float value, float minimum, float maximum)
    {
        // Both endpoints are inclusive. A NaN value fails here because every comparison with NaN
        // is false, and an infinity always falls outside the finite maximum or minimum.
        return float.IsFinite(value) && value >= minimum && value <= maximum;
    }
}
