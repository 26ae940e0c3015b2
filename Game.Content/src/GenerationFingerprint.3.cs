/*
 * Defines immutable records that describe randomized material variation, meaning per-channel color
 * variation for three paint layers and numeric ranges for wear, soot, scale and attachment
 * parameters. It also declares a System.Text.Json source-generated context that provides
 * serialization metadata for arrays of the generation definition types.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

public record ColorVariationDefinition(
    double Hue,
    double Saturation,
    double Value,
    double Alpha);

/// <summary>
/// Min and Max are nullable, so either bound may be left unset, and the three flags are false
/// unless given.
/// </summary>
public record FloatRangeDefinition(
    double? Min,
    double? Max,
    bool Normalized = false,
    bool ExclusiveMin = false,
    bool ExclusiveMax = false);

/// <summary>
/// Every property is required, so an object initializer must set all twelve.
/// </summary>
public record MaterialVariationDefinition
{
    public required ColorVariationDefinition PrimaryPaint { get; init; }
    public required ColorVariationDefinition SecondaryPaint { get; init; }
    public required ColorVariationDefinition TertiaryPaint { get; init; }
    public required FloatRangeDefinition Wear { get; init; }
    public required FloatRangeDefinition Soot { get; init; }
    public required FloatRangeDefinition PaintPeel { get; init; }
    public required FloatRangeDefinition SubstrateHue { get; init; }
    public required FloatRangeDefinition PaintBrightness { get; init; }
    public required FloatRangeDefinition StarbaseScale { get; init; }
    public required FloatRangeDefinition VesselScale { get; init; }
    public required FloatRangeDefinition AttachmentDistance { get; init; }
    public required FloatRangeDefinition AttachmentAngleJitter { get; init; }
}

[JsonSerializable(typeof(object[]))]
[JsonSerializable(typeof(VisualGenerationDefinition[]))]
[JsonSerializable(typeof(PlanetDefinition[]))]
[JsonSerializable(typeof(MapSceneDefinition[]))]
[JsonSerializable(typeof(ModelDefinition[]))]
[JsonSerializable(typeof(TextureFingerprint[]))]
[JsonSerializable(typeof(ModelModuleDefinition[]))]
[JsonSerializable(typeof(ShipKitDefinition[]))]
[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
[JsonSerializable(typeof(FactionDesignFingerprint[]))]
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext { }
