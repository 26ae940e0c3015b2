/*
 * Holds the settings for asteroid fields and their procedural rocks, and checks them against
 * content limits through Validate. Every property is required and init-only, so a record is built
 * whole and then checked. Validate tests the scalar limits first, then hands each range to its own
 * Validate with fixed bounds, then checks resolution and noise, colours, texture spans and shading
 * values. It ends by looking up both texture ids in the content catalog. Each failure message
 * written here is an InvalidDataException whose text starts with the caller's source plus "
 * asteroids".
 */
using System.IO;

namespace Game.Content;

/// <summary>Generation settings for asteroid fields and the reusable procedural rocks inside them.</summary>
public sealed record AsteroidGenerationDefinition {
    /// <summary>
    /// Validate accepts only finite values from 0 to 1.
    /// </summary>
    public required float SystemChance { get; init; }
    public required IntRangeDefinition FieldsPerSystem { get; init; }
    public required IntRangeDefinition RocksPerField { get; init; }
    public required IntRangeDefinition ClustersPerField { get; init; }
    public required FloatRangeDefinition FieldDistance { get; init; }
    public required FloatRangeDefinition FieldRadius { get; init; }
    public required FloatRangeDefinition Height { get; init; }
    public required FloatRangeDefinition ArcRadians { get; init; }
    public required FloatRangeDefinition BandWidthRatio { get; init; }
    public required FloatRangeDefinition ThicknessRatio { get; init; }
    public required FloatRangeDefinition InclinationRadians { get; init; }
    public required FloatRangeDefinition RockDiameter { get; init; }
    public required FloatRangeDefinition AxisRatio { get; init; }
    public required FloatRangeDefinition TumbleRadiansPerSecond { get; init; }
    public required PositionDefinition MinimumColor { get; init; }
    public required PositionDefinition MaximumColor { get; init; }
    /// <summary>
    /// Validate keeps this between 1 and 64 and MaximumRocks between 1 and 16000.
    /// </summary>
    public required int ShapeCount { get; init; }
    public required int MaximumRocks { get; init; }
    public required int ShapeLobes { get; init; }
    public required FloatRangeDefinition ShapeDisplacement { get; init; }
    public required FloatRangeDefinition ShapeSharpness { get; init; }
    public required int ShapeResolution { get; init; }
    /// <summary>
    /// Validate requires at least 2 and no more than ShapeResolution, which itself must be 4 to 32.
    /// </summary>
    public required int DistantResolution { get; init; }
    public required int NoiseOctaves { get; init; }
    public required FloatRangeDefinition NoiseAmplitude { get; init; }
    public required FloatRangeDefinition NoiseFrequency { get; init; }
    public required FloatRangeDefinition RidgeShare { get; init; }
    public required IntRangeDefinition CraterCount { get; init; }
    public required FloatRangeDefinition CraterRadius { get; init; }
    public required FloatRangeDefinition CraterDepth { get; init; }
    public required FloatRangeDefinition CraterRimShare { get; init; }
    public required float Clearance { get; init; }
    public required int PlacementAttempts { get; init; }
    public required float MinimumPixels { get; init; }
    public required string AlbedoTextureId { get; init; }
    public required string NormalTextureId { get; init; }
    public required FloatRangeDefinition TextureU { get; init; }
    public required FloatRangeDefinition TextureV { get; init; }
    public required float AlbedoGain { get; init; }
    public required float FacetStrength { get; init; }
    public required float Smoothness { get; init; }

    /// <summary>
    /// The first failed check stops the method, so later groups are not reached until earlier ones
    /// pass.
    /// </summary>
    internal void Validate(ContentCatalog content, string source) {
        // This changes only the local copy of the string. A source of "sol" gives messages such as
        // "sol asteroids: set chance 0–1…".
        source += " asteroids";
        // The IsFinite tests are needed because every comparison with NaN is false, so a NaN would
        // otherwise pass the range tests.
        if (!float.IsFinite(SystemChance) || SystemChance < 0f || SystemChance > 1f
            || ShapeCount is < 1 or > 64
            || ShapeLobes is < 3 or > 24
            || MaximumRocks is < 1 or > 16000
            || PlacementAttempts is < 1 or > 128
            || !float.IsFinite(Clearance) || Clearance is < 0f or > 2000f
            || !float.IsFinite(MinimumPixels) || MinimumPixels is < 0.5f or > 8f)
            throw new InvalidDataException(source + ": set chance 0–1, shapeCount 1–64, shapeLobes 3–24, maximumRocks 1–16000, placementAttempts 1–128, clearance 0–2000 and minimumPixels 0.5–8.");

        // The lower bound of 0 lets a system have no asteroid fields, while RocksPerField and
        // ClustersPerField must allow at least 1.
        FieldsPerSystem.Validate(source, "fieldsPerSystem", 0, 2);
        RocksPerField.Validate(source, "rocksPerField", 1, 96);
        ClustersPerField.Validate(source, "clustersPerField", 1, 8);
        FieldDistance.Validate(source, "fieldDistance", 100f, 20000f);
        FieldRadius.Validate(source, "fieldRadius", 50f, 2000f);
        Height.Validate(source, "height", 0f, 5000f);
        ArcRadians.Validate(source, "arcRadians", 0.2f, 6.0831857f);
        BandWidthRatio.Validate(source, "bandWidthRatio", 0.01f, 0.5f);
        ThicknessRatio.Validate(source, "thicknessRatio", 0.01f, 0.3f);
        InclinationRadians.Validate(source, "inclinationRadians", -1f, 1f);
        RockDiameter.Validate(source, "rockDiameter", 2f, 250f);
        AxisRatio.Validate(source, "axisRatio", 0.3f, 1f);
        TumbleRadiansPerSecond.Validate(source, "tumbleRadiansPerSecond", -0.15f, 0.15f);
        ShapeDisplacement.Validate(source, "shapeDisplacement", 0.05f, 0.6f);
        ShapeSharpness.Validate(source, "shapeSharpness", 1f, 16f);
        // DistantResolution is bounded by ShapeResolution rather than a constant. With
        // ShapeResolution 16, values 2 to 16 pass and 17 fails.
        if (ShapeResolution is < 4 or > 32 || DistantResolution < 2 || DistantResolution > ShapeResolution || NoiseOctaves is < 0 or > 6)
            throw new InvalidDataException(source + ": set shapeResolution 4–32, distantResolution 2 up to shapeResolution and noiseOctaves 0–6.");
        NoiseAmplitude.Validate(source, "noiseAmplitude", 0f, 0.4f);
        NoiseFrequency.Validate(source, "noiseFrequency", 0.5f, 8f);
        RidgeShare.Validate(source, "ridgeShare", 0f, 1f);
        CraterCount.Validate(source, "craterCount", 0, 24);
        CraterRadius.Validate(source, "craterRadius", 0.05f, 1.2f);
        CraterDepth.Validate(source, "craterDepth", 0f, 0.6f);
        CraterRimShare.Validate(source, "craterRimShare", 0f, 1f);
        // The minimum and maximum colours are checked as one pair, under the label "color".
        VisualGenerationRules.Color(MinimumColor, MaximumColor, source, "color");
        TextureU.Validate(source, "textureU", 0f, 1f);
        TextureV.Validate(source, "textureV", 0f, 1f);
        // The Validate calls above bound the texture ranges to 0–1, and this check also rejects a
        // zero span. For example, TextureU 0.5 to 0.5 fails.
        if (TextureU.Minimum == TextureU.Maximum || TextureV.Minimum == TextureV.Maximum || !float.IsFinite(AlbedoGain)
            || AlbedoGain is < 0.1f or > 4f || !float.IsFinite(FacetStrength) || FacetStrength is < 0f or > 1f
            || !float.IsFinite(Smoothness) || Smoothness is < 0f or > 1f)
            throw new InvalidDataException(source + ": textureU/textureV must have positive spans; set albedoGain 0.1–4, facetStrength 0–1 and smoothness 0–1.");
        // These lookups run only after every numeric check has passed. Each id is looked up with a
        // label ending in " texture", and the result is not kept.
        foreach (string id in new[] { AlbedoTextureId, NormalTextureId }) content.Textures.Find(id, source + " texture");
    }
}
