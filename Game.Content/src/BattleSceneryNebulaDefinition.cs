/*
 * Describes battle-scenery nebulae as content data: a weighted list of source models, value ranges
 * for three layers (backdrops, gas clouds and haze), colour bounds and a gas definition. Validate
 * checks the whole definition and throws InvalidDataException, prefixed with the source label, at
 * the first value that breaks a rule. It looks up each source model in the supplied
 * ContentCatalog, so those models must already be in the catalog when it runs. It passes range
 * checks to each range's own Validate with fixed bounds, and colour pairs to
 * VisualGenerationRules.Color.
 */
namespace Game.Content;

/// <summary>
/// One nebula model choice; Validate accepts it only if the entry is non-null and its Weight is
/// finite and above zero, so 0.5 passes while 0, negative values, NaN and infinity fail.
/// </summary>
public sealed record BattleSceneryNebulaSourceDefinition
{
    public required string ModelId { get; init; }
    public required float Weight { get; init; }
}

public sealed record BattleSceneryNebulaDefinition
{
    public required BattleSceneryNebulaSourceDefinition[] Sources { get; init; }
    public required int DensityVariants { get; init; }
    public required float MinimumPixels { get; init; }
    public required IntRangeDefinition BackdropCount { get; init; }
    public required FloatRangeDefinition BackdropDiameterMeters { get; init; }
    public required FloatRangeDefinition BackdropDistanceMeters { get; init; }
    public required FloatRangeDefinition BackdropElevationRadians { get; init; }
    public required FloatRangeDefinition BackdropParallax { get; init; }
    public required FloatRangeDefinition BackdropHeightRatio { get; init; }
    public required FloatRangeDefinition BackdropDepthRatio { get; init; }
    public required FloatRangeDefinition BackdropOpacity { get; init; }
    public required FloatRangeDefinition BackdropBrightness { get; init; }
    public required PositionDefinition MinimumColor { get; init; }
    public required PositionDefinition MaximumColor { get; init; }
    public required IntRangeDefinition GasCloudCount { get; init; }
    public required FloatRangeDefinition GasCloudDiameterMeters { get; init; }
    public required FloatRangeDefinition GasCloudHeightRatio { get; init; }
    public required FloatRangeDefinition GasCloudSpreadMeters { get; init; }
    public required FloatRangeDefinition GasCloudDepthMeters { get; init; }
    public required FloatRangeDefinition GasCloudOpacity { get; init; }
    public required FloatRangeDefinition GasCloudBrightness { get; init; }
    public required float GasCloudGiantChance { get; init; }
    public required FloatRangeDefinition GasCloudGiantDiameterMeters { get; init; }
    public required IntRangeDefinition HazeCount { get; init; }
    public required FloatRangeDefinition HazeDiameterMeters { get; init; }
    public required FloatRangeDefinition HazeThicknessMeters { get; init; }
    public required FloatRangeDefinition HazeHeightMeters { get; init; }
    public required FloatRangeDefinition HazeSpreadMeters { get; init; }
    public required FloatRangeDefinition HazeOpacity { get; init; }
    public required PositionDefinition HazeMinimumColor { get; init; }
    public required PositionDefinition HazeMaximumColor { get; init; }
    public required NebulaGasDefinition Gas { get; init; }

    /// <summary>
    /// Sources are checked before any other field, and the method stops at the first failure, so
    /// one call reports at most one problem.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // A null array, an empty array or more than 32 entries all fail here, before any entry is
        // read.
        if (Sources == null || Sources.Length == 0 || Sources.Length > 32)
        {
            throw new System.IO.InvalidDataException(source + ": sources needs 1–32 nebula models.");
        }

        foreach (var item in Sources)
        {
            // float.IsFinite is tested first because NaN would pass the `<= 0` comparison, which
            // is false for NaN.
            if (item == null || !float.IsFinite(item.Weight) || item.Weight <= 0)
            {
                throw new System.IO.InvalidDataException(
                    source + ": each source needs a model and a weight above zero.");
            }

            // The model is resolved through content.Models, so the check depends on the catalog
            // already holding it. The model must also name an albedo texture, which the error
            // message ties to the gas colour.
            var model = content.Models.Find(item.ModelId, source + " sources modelId");
            if (model.Definition.AlbedoTextureId == null)
            {
                throw new System.IO.InvalidDataException(
                    source + ": nebula model '" + item.ModelId + "' needs an albedo texture for its gas colour.");
            }
        }

        // DensityVariants must be 1–6, and MinimumPixels must be finite and 0–256.
        if (DensityVariants < 1 || DensityVariants > 6
         || !float.IsFinite(MinimumPixels) || MinimumPixels < 0 || MinimumPixels > 256)
        {
            throw new System.IO.InvalidDataException(
                source + ": use densityVariants 1–6 and minimumPixels 0–256.");
        }

        // Each range gets its own field name for error text and its allowed lower and upper
        // bounds; for example, backdropCount may run from 0 to 24.
        BackdropCount.Validate(source, "backdropCount", 0, 24);
        BackdropDiameterMeters.Validate(source, "backdropDiameterMeters", 1000, 400000);
        BackdropDistanceMeters.Validate(source, "backdropDistanceMeters", 0, 400000);
        // The ±1.5 radian limit stays just inside ±π/2 (about 1.571), so elevation never reaches
        // straight up or straight down.
        BackdropElevationRadians.Validate(source, "backdropElevationRadians", -1.5f, 1.5f);
        BackdropParallax.Validate(source, "backdropParallax", 0, 0.99f);
        BackdropHeightRatio.Validate(source, "backdropHeightRatio", 0.05f, 1);
        BackdropDepthRatio.Validate(source, "backdropDepthRatio", 0.05f, 1);
        BackdropOpacity.Validate(source, "backdropOpacity", 0, 4);
        BackdropBrightness.Validate(source, "backdropBrightness", 0, 8);
        // The backdrop colour bounds are checked as a pair under the label "nebula".
        VisualGenerationRules.Color(MinimumColor, MaximumColor, source, "nebula");

        GasCloudCount.Validate(source, "gasCloudCount", 0, 24);
        GasCloudDiameterMeters.Validate(source, "gasCloudDiameterMeters", 500, 200000);
        GasCloudHeightRatio.Validate(source, "gasCloudHeightRatio", 0.05f, 1);
        GasCloudSpreadMeters.Validate(source, "gasCloudSpreadMeters", 0, 200000);
        GasCloudDepthMeters.Validate(source, "gasCloudDepthMeters", 0, 50000);
        GasCloudOpacity.Validate(source, "gasCloudOpacity", 0, 4);
        GasCloudBrightness.Validate(source, "gasCloudBrightness", 0, 8);
        // As with the weights, the IsFinite test keeps NaN from slipping past both comparisons; 0
        // and 1 are both allowed.
        if (!float.IsFinite(GasCloudGiantChance) || GasCloudGiantChance < 0 || GasCloudGiantChance > 1)
        {
            throw new System.IO.InvalidDataException(source + ": gasCloudGiantChance must be 0–1.");
        }
        // Giant clouds may reach 400000 m, twice the 200000 m cap on ordinary gas cloud diameters.
        GasCloudGiantDiameterMeters.Validate(source, "gasCloudGiantDiameterMeters", 500, 400000);

        HazeCount.Validate(source, "hazeCount", 0, 24);
        HazeDiameterMeters.Validate(source, "hazeDiameterMeters", 500, 200000);
        HazeThicknessMeters.Validate(source, "hazeThicknessMeters", 10, 50000);
        // This is the only haze range with a negative lower bound, so haze may sit up to 50000 m
        // below or above.
        HazeHeightMeters.Validate(source, "hazeHeightMeters", -50000, 50000);
        HazeSpreadMeters.Validate(source, "hazeSpreadMeters", 0, 200000);
        HazeOpacity.Validate(source, "hazeOpacity", 0, 4);
        VisualGenerationRules.Color(HazeMinimumColor, HazeMaximumColor, source, "haze");
        // Gas is null-checked here because the next line calls a method on it, and a null would
        // otherwise raise NullReferenceException instead of a message naming the source.
        if (Gas == null)
        {
            throw new System.IO.InvalidDataException(source + ": nebula needs gas.");
        }

        Gas.Validate(source, "nebula.gas");
    }
}
