/*
 * Planet content records, plus range checks on a planet's appearance values. PlanetDefinition
 * holds a planet's model, colours and an optional ring, and carries a PlanetAppearanceDefinition.
 * PlanetAppearanceRules.Validate takes a planet and a source label. It either returns silently or
 * throws InvalidDataException on the first field out of range.
 */
namespace Game.Content;

/// <summary>
/// Each default here lies inside the range Validate requires for that field, so a fresh instance
/// passes every numeric check. For example, CloudHeightRatio 1.012 is within [1, 1.05], and
/// AtmosphereHeightRatio 1.04 is within [1, 1.15].
/// </summary>
public sealed record PlanetAppearanceDefinition
{
    public float DiameterRatio { get; set; } = 1f;
    public float SurfaceHueShift { get; init; }
    public float SurfaceSaturation { get; set; } = 1f;
    public float SurfaceBrightness { get; set; } = 1f;
    public float SurfaceRelief { get; set; } = 1f;
    public float LandSmoothness { get; set; } = 0.3f;
    public float PolarIce { get; init; }
    public float SeaState { get; set; } = 0.4f;
    public float WaterGlint { get; set; } = 0.5f;
    public float CloudShadowStrength { get; set; } = 0.5f;
    public float CloudSpeed { get; init; }
    public float CloudHeightRatio { get; set; } = 1.012f;
    public float AtmosphereHeightRatio { get; set; } = 1.04f;
    public float RingTiltRadians { get; set; } = 0.3f;
    public float RotationSpeed { get; init; }
    public float RotationPhase { get; init; }
    public float AxialTilt { get; init; }
    public float CityHue { get; set; } = 0.08f;
    public float CloudOpacity { get; set; } = 1f;
    public PositionDefinition CloudTint { get; set; } = new(1f, 1f, 1f);
}

internal static class PlanetAppearanceRules
{
    /// <summary>
    /// The checks run in a fixed order and stop at the first failure, so a planet with several bad
    /// fields reports only the earliest one. Every message begins with source and the planet Id.
    /// </summary>
    internal static void Validate(PlanetDefinition planet, string source)
    {
        // Appearance has a default but a public setter, so it can still be null here and needs its
        // own check.
        var appearance = planet.Appearance
            ?? throw new InvalidDataException($"{source}: planet '{planet.Id}' appearance cannot be null.");
        Require(appearance.DiameterRatio, 0.5f, 1.5f, "diameterRatio");
        Require(appearance.SurfaceHueShift, -1f, 1f, "surfaceHueShift");
        Require(appearance.SurfaceSaturation, 0f, 2f, "surfaceSaturation");
        Require(appearance.SurfaceBrightness, 0.1f, 2f, "surfaceBrightness");
        Require(appearance.SurfaceRelief, 0f, 2f, "surfaceRelief");
        Require(appearance.LandSmoothness, 0f, 1f, "landSmoothness");
        Require(appearance.PolarIce, 0f, 1f, "polarIce");
        Require(appearance.SeaState, 0f, 1f, "seaState");
        Require(appearance.WaterGlint, 0f, 1f, "waterGlint");
        Require(appearance.CloudShadowStrength, 0f, 1f, "cloudShadowStrength");
        Require(appearance.CloudSpeed, 0f, 2f, "cloudSpeed");
        Require(appearance.CloudHeightRatio, 1f, 1.05f, "cloudHeightRatio");
        Require(appearance.AtmosphereHeightRatio, 1f, 1.15f, "atmosphereHeightRatio");
        Require(appearance.RingTiltRadians, -MathF.PI, MathF.PI, "ringTiltRadians");
        Require(appearance.RotationSpeed, -1f, 1f, "rotationSpeed");
        Require(appearance.RotationPhase, 0f, MathF.PI * 2f, "rotationPhase");
        Require(appearance.AxialTilt, -MathF.PI, MathF.PI, "axialTilt");
        Require(appearance.CityHue, -1f, 1f, "cityHue");
        Require(appearance.CloudOpacity, 0f, 1f, "cloudOpacity");
        // The tint goes through ContentRules.RequirePosition first, labelled with the planet Id,
        // before each component is held to [0, 1].
        ContentRules.RequirePosition(appearance.CloudTint, source, $"{planet.Id} appearance.cloudTint");
        Require(appearance.CloudTint.X, 0f, 1f, "cloudTint.x");
        Require(appearance.CloudTint.Y, 0f, 1f, "cloudTint.y");
        Require(appearance.CloudTint.Z, 0f, 1f, "cloudTint.z");

        // Both bounds are inclusive. The float.IsFinite test is what rejects NaN, since every
        // comparison with NaN is false and would otherwise let it pass. For example, a
        // cloudHeightRatio of 1.06 is finite but above 1.05, so it throws.
        void Require(float value, float minimum, float maximum, string field)
        {
            if (!float.IsFinite(value) || value < minimum || value > maximum)
            {
                throw new InvalidDataException(
                    $"{source}: planet '{planet.Id}' appearance.{field} must be finite and between {minimum} and {maximum}.");
            }
        }
    }
}

public sealed record PlanetDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public PlanetRingDefinition? Ring { get; set; }
    public required string ModelId { get; init; }
    public string Kind { get; init; } = "terrestrial";
    public string? CloudModelId { get; init; }
    public required PositionDefinition AtmosphereColor { get; init; }
    public required PositionDefinition WaterColor { get; init; }
    public float AtmosphereStrength { get; init; }
    /// <summary>
    /// Starts as a default appearance, so a planet with no appearance data still gets in-range
    /// values.
    /// </summary>
    public PlanetAppearanceDefinition Appearance { get; set; } = new();
}
