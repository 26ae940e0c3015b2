/*
 * Holds tunable values for how campaign fleets are drawn and animated: model scaling by hull
 * length, map icon strength shares, spacing gaps, detail limits, movement timings and an optional
 * engine glow.
 */
using Engine.Math;

namespace Game.Content;

public sealed record CampaignFleetAppearanceDefinition
{
    public float ModelScale { get; set; } = 0.7f;
    public float ReferenceLengthMeters { get; set; } = 1000f;
    public float SizeExponent { get; set; } = 1f;
    /// <summary>
    /// The length is clamped to at least 1 before it is divided by ReferenceLengthMeters, and
    /// SizeExponent - 1 is passed as the second argument to DetMath.Pow. With the defaults, a 0.5 m
    /// length becomes 1 / 1000 and the exponent argument is 0.
    /// </summary>
    public float ScaleFor(float lengthMeters) => ModelScale * DetMath.Pow(MathF.Max(lengthMeters, 1f) / ReferenceLengthMeters, SizeExponent - 1f);
    /// <summary>
    /// Four ascending default shares, from 0.08 up to 0.75.
    /// </summary>
    public float[] MapIconStrengthShares { get; set; } = [0.08f, 0.25f, 0.5f, 0.75f];
    public float ShipGap { get; set; } = 8f;
    public float SquadronGap { get; set; } = 18f;
    public float BerthGap { get; set; } = 60f;
    public int ClearanceDirections { get; set; } = 16;
    public int DetailShipsPerCard { get; set; } = 3;
    public float DetailDistance { get; set; } = 8_500f;
    public float HullHiddenPixels { get; set; } = 3.5f;
    public float MovementSeconds { get; set; } = 0.65f;
    public float MaximumMovementSeconds { get; set; } = 2f;
    public float TravelUnitsPerSecond { get; init; } = 60f;
    public float LaunchSeconds { get; set; } = 1.2f;
    public float TurnSeconds { get; set; } = 0.25f;
    public CampaignWorkLightDefinition? EngineGlow { get; init; }
}
