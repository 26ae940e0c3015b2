/*
 * Records describing how stars may look: per-class colour, bloom and speed ranges, plus shared
 * ranges for surface, rim, corona, rotation and illumination parameters.
 */
using System.Numerics;

namespace Game.Content;

/// <summary>
/// A Min and Max float pair, reused as the bound for most parameters below.
/// </summary>
public sealed record FloatRangeDefinition(float Min, float Max);

/// <summary>
/// Colour is given as three separate integer channels; bloom is one fixed value per class.
/// </summary>
public sealed record StellarClassDefinition(
    string Name,
    int HexR,
    int HexG,
    int HexB,
    float Bloom,
    FloatRangeDefinition WobbleSpeed,
    FloatRangeDefinition FluxSpeed,
    FloatRangeDefinition StreakStrength
);

/// <summary>
/// Apart from the class array, IlluminationGain is the only single value; every other parameter is
/// a range.
/// </summary>
public sealed record StellarVariationDefinition(
    StellarClassDefinition[] Classes,
    FloatRangeDefinition FlowStrength,
    FloatRangeDefinition FlowSpeed,
    FloatRangeDefinition SurfaceTiling,
    FloatRangeDefinition SurfaceContrast,
    FloatRangeDefinition LimbFloor,
    FloatRangeDefinition LimbPower,
    FloatRangeDefinition HotColorBlend,
    FloatRangeDefinition CellStrength,
    FloatRangeDefinition CellBias,
    FloatRangeDefinition HeatStart,
    FloatRangeDefinition HeatWidth,
    FloatRangeDefinition DarkHeat,
    FloatRangeDefinition RimPower,
    FloatRangeDefinition RimStrength,
    FloatRangeDefinition CoronaDiameterRatio,
    FloatRangeDefinition CoronaIntensity,
    FloatRangeDefinition RotationSpeed,
    float IlluminationGain,
    FloatRangeDefinition IlluminationLimits
);
