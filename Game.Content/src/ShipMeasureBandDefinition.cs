/*
 * Describes a measurement band by five values, from minimum through the quartiles to maximum.
 */
namespace Game.Content;

public sealed record ShipMeasureBandDefinition(
    float Minimum,
    float LowerQuartile,
    float Median,
    float UpperQuartile,
    float Maximum)
{
    /// <summary>
    /// Equal neighbours pass, so a band of five equal values is valid, while any NaN or infinity
    /// fails.
    /// </summary>
    internal bool IsValid =>
        float.IsFinite(Minimum)
        && float.IsFinite(LowerQuartile)
        && float.IsFinite(Median)
        && float.IsFinite(UpperQuartile)
        && float.IsFinite(Maximum)
        && Minimum <= LowerQuartile
        && LowerQuartile <= Median
        && Median <= UpperQuartile
        && UpperQuartile <= Maximum;
}
