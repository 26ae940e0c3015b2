/*
 * Holds, for habitable-planet templates, a value range for each shader parameter and a minimum and
 * maximum color for ice and for city lights. Validate checks these against fixed bounds, and
 * Sample turns them into one concrete PlanetShaderDefinition. Sample draws every value from the
 * single Random passed in, so the order of draws fixes the result for a given seed. Sample relies
 * on Validate having accepted the template, because only Validate's cross-check keeps the polar
 * band's end at or below one.
 */
namespace Game.Content;

/// <summary>
/// Defines every tunable shader sampler exposed through a habitable-planet template.
/// Concrete colors and scalar values are independently sampled for each generated
/// planet while the template supplies the valid sampling domain.
/// </summary>
public sealed record PlanetShaderVariationDefinition
{
    /// <summary>
    /// One range feeds six separate draws in Sample: the three components of TerrainFrequency and
    /// the three components of LatitudeFrequency.
    /// </summary>
    public required FloatRangeDefinition TerrainFrequency { get; init; }
    public required FloatRangeDefinition CloudDriftSpeed { get; init; }
    public required FloatRangeDefinition CloudWarpStrength { get; init; }
    public required FloatRangeDefinition CloudWarpFrequency { get; init; }
    public required FloatRangeDefinition CloudWarpSpeed { get; init; }
    public required FloatRangeDefinition WaveTiling { get; init; }
    public required FloatRangeDefinition WaveSpeed { get; init; }
    public required FloatRangeDefinition DetailTiling { get; init; }
    /// <summary>
    /// PolarStart and PolarWidth together set the polar band. Sample adds a width draw to the start
    /// draw, so the band's end is derived rather than sampled from a range of its own.
    /// </summary>
    public required FloatRangeDefinition PolarStart { get; init; }
    public required FloatRangeDefinition PolarWidth { get; init; }
    /// <summary>
    /// Color bounds are PositionDefinition pairs rather than float ranges, so Validate checks them
    /// through VisualGenerationRules instead of through its range table.
    /// </summary>
    public required PositionDefinition MinimumIceColor { get; init; }
    public required PositionDefinition MaximumIceColor { get; init; }
    public required PositionDefinition MinimumCityColor { get; init; }
    public required PositionDefinition MaximumCityColor { get; init; }
    public required FloatRangeDefinition RimPower { get; init; }
    public required FloatRangeDefinition ForwardScatterPower { get; init; }
    public required FloatRangeDefinition PolarMaskPower { get; init; }
    public required FloatRangeDefinition DetailStrength { get; init; }
    public required FloatRangeDefinition CoastlineSharpness { get; init; }
    public required FloatRangeDefinition WaterSmoothness { get; init; }
    public required FloatRangeDefinition IceSmoothness { get; init; }
    public required FloatRangeDefinition CityDetailTiling { get; init; }
    public required FloatRangeDefinition CityLimbExponent { get; init; }
    public required FloatRangeDefinition HabitationNightStrength { get; init; }
    public required FloatRangeDefinition CloudCoverageGain { get; init; }
    public required FloatRangeDefinition CloudShadowDarkening { get; init; }
    public required FloatRangeDefinition RingShadowFloor { get; init; }
    public required FloatRangeDefinition AtmosphereScatter { get; init; }
    public required FloatRangeDefinition CloudNormalStrength { get; init; }
    public required FloatRangeDefinition CloudNormalSmoothing { get; init; }

    /// <summary>
    /// Builds one planet's shader values. Each Sample call takes its own draw from random in the
    /// order written, so swapping or inserting a draw shifts every later value for the same seed.
    /// Vector fields mix their sources: CloudFlow uses two drift-speed draws and one warp-strength
    /// draw, CloudWarp uses one frequency draw and two speed draws, and Waves uses one tiling draw
    /// and two speed draws.
    /// </summary>
    internal PlanetShaderDefinition Sample(Random random)
    {
        // Drawn once before the initializer so PolarStart and PolarEnd share the same start. For
        // example, a start of .3 and a width draw of .2 give PolarEnd .5.
        float polarStart = PolarStart.Sample(random);
        return new PlanetShaderDefinition
        {
            TerrainFrequency = new(
                TerrainFrequency.Sample(random),
                TerrainFrequency.Sample(random),
                TerrainFrequency.Sample(random)),
            LatitudeFrequency = new(
                TerrainFrequency.Sample(random),
                TerrainFrequency.Sample(random),
                TerrainFrequency.Sample(random)),
            CloudFlow = new(
                CloudDriftSpeed.Sample(random),
                CloudDriftSpeed.Sample(random),
                CloudWarpStrength.Sample(random)),
            CloudWarp = new(
                CloudWarpFrequency.Sample(random),
                CloudWarpSpeed.Sample(random),
                CloudWarpSpeed.Sample(random)),
            Waves = new(
                WaveTiling.Sample(random),
                WaveSpeed.Sample(random),
                WaveSpeed.Sample(random)),
            DetailTiling = DetailTiling.Sample(random),
            PolarStart = polarStart,
            PolarEnd = polarStart + PolarWidth.Sample(random),
            IceColor = VisualRandom.Color(random, MinimumIceColor, MaximumIceColor),
            CityColor = VisualRandom.Color(random, MinimumCityColor, MaximumCityColor),
            RimPower = RimPower.Sample(random),
            ForwardScatterPower = ForwardScatterPower.Sample(random),
            PolarMaskPower = PolarMaskPower.Sample(random),
            DetailStrength = DetailStrength.Sample(random),
            CoastlineSharpness = CoastlineSharpness.Sample(random),
            WaterSmoothness = WaterSmoothness.Sample(random),
            IceSmoothness = IceSmoothness.Sample(random),
            CityDetailTiling = CityDetailTiling.Sample(random),
            CityLimbExponent = CityLimbExponent.Sample(random),
            HabitationNightStrength = HabitationNightStrength.Sample(random),
            CloudCoverageGain = CloudCoverageGain.Sample(random),
            CloudShadowDarkening = CloudShadowDarkening.Sample(random),
            RingShadowFloor = RingShadowFloor.Sample(random),
            AtmosphereScatter = AtmosphereScatter.Sample(random),
            CloudNormalStrength = CloudNormalStrength.Sample(random),
            CloudNormalSmoothing = CloudNormalSmoothing.Sample(random),
        };
    }

    /// <summary>
    /// Checks every range against fixed shader bounds, then the polar sum, then both color pairs.
    /// The source text prefixes error messages so the faulty template can be located.
    /// </summary>
    internal void Validate(string source)
    {
        (string Name, FloatRangeDefinition Range, float Minimum, float Maximum)[] ranges =
        [
            ("terrainFrequency", TerrainFrequency, .1f, 64),
            ("cloudDriftSpeed", CloudDriftSpeed, -.1f, .1f),
            ("cloudWarpStrength", CloudWarpStrength, 0, .2f),
            ("cloudWarpFrequency", CloudWarpFrequency, .1f, 64),
            ("cloudWarpSpeed", CloudWarpSpeed, -1, 1),
            ("waveTiling", WaveTiling, .1f, 64),
            ("waveSpeed", WaveSpeed, -1, 1),
            ("detailTiling", DetailTiling, .1f, 128),
            ("polarStart", PolarStart, 0, .99f),
            ("polarWidth", PolarWidth, .01f, 1),
            ("rimPower", RimPower, .1f, 16),
            ("forwardScatterPower", ForwardScatterPower, .1f, 32),
            ("polarMaskPower", PolarMaskPower, .1f, 8),
            ("detailStrength", DetailStrength, 0, 2),
            ("coastlineSharpness", CoastlineSharpness, 1, 64),
            ("waterSmoothness", WaterSmoothness, 0, 1),
            ("iceSmoothness", IceSmoothness, 0, 1),
            ("cityDetailTiling", CityDetailTiling, .1f, 64),
            ("cityLimbExponent", CityLimbExponent, .1f, 16),
            ("habitationNightStrength", HabitationNightStrength, 0, 4),
            ("cloudCoverageGain", CloudCoverageGain, .1f, 4),
            ("cloudShadowDarkening", CloudShadowDarkening, 0, 1),
            ("ringShadowFloor", RingShadowFloor, 0, 1),
            ("atmosphereScatter", AtmosphereScatter, 0, 4),
            ("cloudNormalStrength", CloudNormalStrength, 0, 4),
            ("cloudNormalSmoothing", CloudNormalSmoothing, 0, 5),
        ];
        // Each entry passes its key path, such as planets.shader.rimPower, together with the
        // bounds its range must fit.
        foreach ((string name, FloatRangeDefinition range, float minimum, float maximum) in ranges)
            range.Validate(source, $"planets.shader.{name}", minimum, maximum);
        // The per-range bounds alone would allow a start up to .99 plus a width up to 1. This
        // cross-check caps the largest possible PolarEnd at one. For example, maxima of .6 and .5
        // total 1.1 and are rejected, while .6 and .4 pass.
        if (PolarStart.Maximum + PolarWidth.Maximum > 1)
            throw new InvalidDataException(
                $"{source}: planets.shader polarStart and polarWidth maxima must total at most one.");
        // Ice and city colors are each checked as a minimum and maximum pair under their own key
        // paths.
        VisualGenerationRules.Color(MinimumIceColor, MaximumIceColor, source, "planets.shader.iceColor");
        VisualGenerationRules.Color(MinimumCityColor, MaximumCityColor, source, "planets.shader.cityColor");
    }
}
