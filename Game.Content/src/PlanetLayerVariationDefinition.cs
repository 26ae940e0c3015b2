/*
 * Holds the value ranges, chances and id lists that describe how a planet layer may vary, as one
 * immutable record; every property is required, so an object initializer must set each one.
 */
namespace Game.Content;

public sealed record PlanetLayerVariationDefinition
{
    public required PlanetShaderVariationDefinition Shader { get; init; }
    /// <summary>
    /// Color, atmosphere, cloud, ring, rotation, surface, ocean and city settings are each given as
    /// a FloatRangeDefinition rather than a single value.
    /// </summary>
    public required FloatRangeDefinition ColorShift { get; init; }
    public required FloatRangeDefinition ColorSaturation { get; init; }
    public required FloatRangeDefinition ColorBrightness { get; init; }
    public required FloatRangeDefinition AtmosphereStrength { get; init; }
    public required FloatRangeDefinition CloudHeight { get; init; }
    public required FloatRangeDefinition CloudOpacity { get; init; }
    public required FloatRangeDefinition CloudSpeed { get; init; }
    public required FloatRangeDefinition RingDiameter { get; init; }
    public required FloatRangeDefinition RingOpacity { get; init; }
    public required FloatRangeDefinition RingBandOffset { get; init; }
    public required FloatRangeDefinition RotationSpeed { get; init; }
    public required FloatRangeDefinition AxialTilt { get; init; }
    public required FloatRangeDefinition SurfaceWarp { get; init; }
    public required FloatRangeDefinition SurfaceTiling { get; init; }
    public required FloatRangeDefinition OceanLevel { get; init; }
    public required FloatRangeDefinition CityHue { get; init; }
    /// <summary>
    /// Unlike the ranges above, the ring and cloud chances are single floats.
    /// </summary>
    public required float RingChance { get; init; }
    public required float CloudChance { get; init; }
    /// <summary>
    /// The arrays must be assigned but may be empty, and their elements stay writable even though
    /// the properties are init-only.
    /// </summary>
    public required string[] RingSourcePlanetIds { get; init; }
    public required string[] CloudSourcePlanetIds { get; init; }
    public required string[] PolarMaskTextureIds { get; init; }
}
