/*
 * Settings for generating environments: weighted background and landmark sources, and ranges for
 * their counts, sizes, height, opacity, brightness, rotation and color bounds, plus a weighted
 * pick among sources.
 */
namespace Game.Content;

public sealed record EnvironmentVariationDefinition
{
    public required EnvironmentSourceDefinition[] BackgroundSources { get; init; }
    public required EnvironmentSourceDefinition[] LandmarkSources { get; init; }
    public required PositionDefinition BackgroundRotation { get; init; }
    public required FloatRangeDefinition LandmarkDiameter { get; init; }
    public required FloatRangeDefinition LandmarkBrightness { get; init; }
    public required IntRangeDefinition BackgroundsPerProvince { get; init; }
    public required IntRangeDefinition LandmarksPerSystem { get; init; }
    public required FloatRangeDefinition BackgroundDiameter { get; init; }
    public required FloatRangeDefinition BackgroundHeight { get; init; }
    public required FloatRangeDefinition Opacity { get; init; }
    public required FloatRangeDefinition Brightness { get; init; }
    public required PositionDefinition MinimumColor { get; init; }
    public required PositionDefinition MaximumColor { get; init; }

    /// <summary>
    /// Picks a source with chance proportional to its weight by subtracting weights from a roll in
    /// [0, total); for example, weights 1 and 3 give chances of 25% and 75%.
    /// </summary>
    internal static EnvironmentSourceDefinition Select(
        EnvironmentSourceDefinition[] choices,
        Random random)
    {
        float total = 0f;
        foreach (EnvironmentSourceDefinition source in choices)
            total += source.Weight;

        float value = random.NextSingle() * total;
        foreach (EnvironmentSourceDefinition source in choices)
        {
            value -= source.Weight;
            if (value < 0f)
                return source;
        }

        // Reached when the roll never drops below zero, as when every weight is zero; the last
        // choice is returned then.
        return choices[^1];
    }
}
