/*
 * Configuration records for procedural star generation: a weighted list of star classes, each with
 * its own models, color bounds, diameter and brightness ranges, plus shared ranges that every
 * generated star samples for its surface and corona look.
 */
namespace Game.Content;

public sealed record StellarVariationDefinition
{
    /// <summary>
    /// Chosen by weight for each star; must hold at least one class, since the selection falls back
    /// to the last entry.
    /// </summary>
    public required StellarClassDefinition[] Classes { get; init; }
    public required FloatRangeDefinition FlowStrength { get; init; }
    public required FloatRangeDefinition FlowSpeed { get; init; }
    public required FloatRangeDefinition SurfaceTiling { get; init; }
    public required FloatRangeDefinition SurfaceContrast { get; init; }
    public required FloatRangeDefinition LimbFloor { get; init; }
    public required FloatRangeDefinition LimbPower { get; init; }
    public required FloatRangeDefinition HotColorBlend { get; init; }
    public required FloatRangeDefinition CellStrength { get; init; }
    public required FloatRangeDefinition CellBias { get; init; }
    public required FloatRangeDefinition HeatStart { get; init; }
    /// <summary>
    /// Sampled and added to the sampled HeatStart, so HeatEnd lies this far past the start.
    /// </summary>
    public required FloatRangeDefinition HeatWidth { get; init; }
    public required FloatRangeDefinition DarkHeat { get; init; }
    public required FloatRangeDefinition RimPower { get; init; }
    public required FloatRangeDefinition RimStrength { get; init; }
    public required FloatRangeDefinition CoronaDiameterRatio { get; init; }
    public required FloatRangeDefinition CoronaIntensity { get; init; }
    public required FloatRangeDefinition RotationSpeed { get; init; }
    public required float IlluminationGain { get; init; }
    public required FloatRangeDefinition IlluminationLimits { get; init; }
}

public sealed record StellarClassDefinition
{
    public required string Id { get; init; }
    /// <summary>
    /// Relative odds against the sum of all class weights; classes weighted 1 and 3 are picked a
    /// quarter and three quarters of the time.
    /// </summary>
    public required float Weight { get; init; }
    /// <summary>
    /// One entry is picked with random.Next(Length), so the array needs at least one id.
    /// </summary>
    public required string[] ModelIds { get; init; }
    public required PositionDefinition MinimumColor { get; init; }
    public required PositionDefinition MaximumColor { get; init; }
    public required FloatRangeDefinition Diameter { get; init; }
    public required FloatRangeDefinition Brightness { get; init; }
}
