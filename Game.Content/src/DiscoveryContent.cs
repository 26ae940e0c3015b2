/*
 * Holds the content definitions for site discovery rules and for dust-cloud variation. The
 * discovery record groups site chains, relics, story sites, categories and kinds. Its three
 * settable arrays start empty, so content that omits them yields zero-length arrays. The dust
 * record checks its own bounds in Validate, which throws InvalidDataException prefixed with the
 * caller's source name at the first failing group.
 */
using System.IO;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record DiscoveryRulesDefinition : IContentDefinition
{
    public SiteChainDefinition[] Chains
    {
        get;
        set;
    } = Array.Empty<SiteChainDefinition>();

    public SiteRelicDefinition[] Relics
    {
        get;
        set;
    } = Array.Empty<SiteRelicDefinition>();

    public StorySiteDefinition[] StorySites
    {
        get;
        set;
    } = Array.Empty<StorySiteDefinition>();

    public required string Id { get; init; }
    public required IntRangeDefinition SitePercent { get; init; }
    public required int FullFleetCreditsPercent { get; init; }
    public required IntRangeDefinition ChainStepDistancePercent { get; init; }
    public required DiscoveryAiDefinition Ai { get; init; }
    public required SiteCategoryDefinition[] Categories { get; init; }
    public required SiteKindDefinition[] Kinds { get; init; }
}

public sealed record DustVariationDefinition
{
    public required int MaximumAnchors { get; init; }
    public required FloatRangeDefinition WidthRatio { get; init; }
    public required FloatRangeDefinition AxisRatio { get; init; }
    public required FloatRangeDefinition Thickness { get; init; }
    public required FloatRangeDefinition Height { get; init; }
    public required float ExtentRatio { get; init; }
    public required int FringeAnchors { get; init; }
    public required float FringeDensity { get; init; }
    public required float EnvelopeDensity { get; init; }
    public required FloatRangeDefinition Density { get; init; }
    public required FloatRangeDefinition NoiseScale { get; init; }
    public required FloatRangeDefinition DensityThreshold { get; init; }
    public required PositionDefinition MinimumColor { get; init; }
    public required PositionDefinition MaximumColor { get; init; }
    public required PositionDefinition WarmColor { get; init; }

    /// <summary>
    /// Anchors are checked first because the fringe bound depends on MaximumAnchors: with
    /// MaximumAnchors 10, FringeAnchors may be 0 to 8.
    /// </summary>
    internal void Validate(string source)
    {
        if (MaximumAnchors < 2 || MaximumAnchors > 64)
        {
            throw new InvalidDataException(source + ": dust.maximumAnchors must be between 2 and 64.");
        }

        // float.IsFinite rejects NaN, which would otherwise pass both range comparisons because
        // every comparison with NaN is false.
        var extentInvalid = !float.IsFinite(ExtentRatio) || ExtentRatio < 1.5f || ExtentRatio > 4f;
        var fringeInvalid = FringeAnchors < 0
            || FringeAnchors > MaximumAnchors - 2
            || !float.IsFinite(FringeDensity)
            || FringeDensity < 0f
            || FringeDensity > 3f;
        // Extent and fringe faults share one message, so it lists all three allowed ranges.
        if (extentInvalid || fringeInvalid)
        {
            throw new InvalidDataException(source + ": dust needs extentRatio 1.5–4, fringeAnchors 0–maximumAnchors minus two, and fringeDensity 0–3.");
        }

        // Each range is checked against fixed lower and upper bounds. Height's bounds are entirely
        // negative, from -15000 to -400.
        WidthRatio.Validate(source, "dust.widthRatio", 0.05f, 1f);
        AxisRatio.Validate(source, "dust.axisRatio", 0.3f, 2f);
        Thickness.Validate(source, "dust.thickness", 100f, 10000f);
        Height.Validate(source, "dust.height", -15000f, -400f);
        Density.Validate(source, "dust.density", 0f, 3f);
        NoiseScale.Validate(source, "dust.noiseScale", 100f, 10000f);
        DensityThreshold.Validate(source, "dust.densityThreshold", 0.05f, 0.8f);

        if (!float.IsFinite(EnvelopeDensity) || EnvelopeDensity < 0f || EnvelopeDensity > 1f)
        {
            throw new InvalidDataException(source + ": dust.envelopeDensity must be between zero and one.");
        }

        // The minimum and maximum colors are checked as a pair. The warm color is passed as both
        // ends, so it is checked on its own.
        VisualGenerationRules.Color(MinimumColor, MaximumColor, source, "dust");
        VisualGenerationRules.Color(WarmColor, WarmColor, source, "dust.warmColor");
    }
}
