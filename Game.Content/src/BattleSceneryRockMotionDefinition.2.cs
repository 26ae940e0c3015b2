/*
 * Holds tuning defaults for how battle scenery rocks spin, drift, bob, get shoved, shed bits and
 * glint, with no logic of its own. Every property is init-only and has a default, so an object
 * initializer sets only the values it changes and the rest keep these.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// As a sealed record it compares by value, and a with expression can copy it while changing a few
/// values.
/// </summary>
public sealed record BattleSceneryRockMotionDefinition
{
    /// <summary>
    /// The range runs from negative to positive around zero, so both signs are allowed.
    /// </summary>
    public FloatRangeDefinition SpinRadiansPerSecond { get; init; } = new(-0.04f, 0.04f);
    public float ReferenceDiameterMeters { get; init; } = 2000f;
    public float SpinSizePower { get; init; } = 1.0f;
    public float MostSpinRadiansPerSecond { get; init; } = 0.2f;

    /// <summary>
    /// Chance values are plain fractions, so 0.01 means one in a hundred.
    /// </summary>
    public float FastChance { get; init; } = 0.01f;
    public FloatRangeDefinition FastScale { get; init; } = new(2.5f, 3.5f);

    public FloatRangeDefinition FlowShare { get; init; } = new(0.2f, 0.7f);

    public FloatRangeDefinition FlowMeters { get; init; } = new(0f, 1000f);
    public FloatRangeDefinition FlowSeconds { get; init; } = new(3f, 9f);

    public FloatRangeDefinition BobShare { get; init; } = new(1.5f, 2.5f);
    public FloatRangeDefinition BobSeconds { get; init; } = new(3f, 9f);

    public float ShoveReachRatio { get; init; } = 0.60f;
    public float ShoveLeastSizeMeters { get; init; } = 360f;
    public float ShoveMetersPerSize { get; init; } = 2.5f;
    public float MostShoveMeters { get; init; } = 20f;
    public float ShoveRadiusMeters { get; init; } = 10f;
    public float ShoveSettleSeconds { get; init; } = 1f;
    public int MostShoves { get; init; } = 4;

    public float ShedChance { get; init; } = 0.25f;

    public IntRangeDefinition BitsPerShed { get; init; } = new(14, 28);

    public float ShedBlastsPerSecond { get; init; } = 120f;

    public float TrailBitsPerSecond { get; init; } = 220f;
    public int MostBits { get; init; } = 64;

    public FloatRangeDefinition BitSpeedMetersPerSecond { get; init; } = new(60f, 170f);
    public FloatRangeDefinition BitSeconds { get; init; } = new(6f, 10f);

    public FloatRangeDefinition BitShare { get; init; } = new(0.25f, 0.4f);
    public float BitLeastMeters { get; init; } = 30f;

    public FloatRangeDefinition GlintGain { get; init; } = new(0.25f, 0.8f);
    public float IceGlintScale { get; init; } = 4f;
}
