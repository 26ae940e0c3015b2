/*
 * Holds the ranges, ids, weights and text keys that shape a generated star system, and makes two
 * weighted random picks over them. Both pickers work the same way. A missing weight counts as 1.
 * They draw a uniform value below the weight total, then subtract weights in order until the value
 * goes negative.
 */
namespace Game.Content;

public sealed record SystemCompositionDefinition
{
    public required Dictionary<string, string[]> DepositPlanetIds { get; init; }
    public required string[] MoonPlanetIds { get; init; }
    public Dictionary<string, float> MoonPlanetWeights { get; set; } = new(StringComparer.Ordinal);
    public required string[] SettlementModelIds { get; init; }
    public required FloatRangeDefinition SettlementDiameter { get; init; }
    public required string SettlementNameKey { get; init; }
    public required string SettlementDescriptionKey { get; init; }
    public required IntRangeDefinition HoldingsPerStellarHost { get; init; }
    public required IntRangeDefinition Stars { get; init; }
    /// <summary>
    /// Keyed by star count. Counts in the Stars range that have no entry weigh 1, and entries
    /// outside that range are never read.
    /// </summary>
    public Dictionary<int, float> StarCountWeights { get; set; } = [];
    public required IntRangeDefinition Planets { get; init; }
    public required IntRangeDefinition Moons { get; init; }
    public required FloatRangeDefinition StarDistance { get; init; }
    public required FloatRangeDefinition PlanetDistance { get; init; }
    public required FloatRangeDefinition LocalPlanetDistance { get; init; }
    public required FloatRangeDefinition MoonDistance { get; init; }
    public required FloatRangeDefinition PlanetDiameter { get; init; }
    public required FloatRangeDefinition MoonDiameter { get; init; }
    public required FloatRangeDefinition OrbitSpeed { get; init; }
    public required FloatRangeDefinition OrbitEccentricity { get; init; }
    public required FloatRangeDefinition OrbitInclination { get; init; }
    public required FloatRangeDefinition PlanetOrbitInclination { get; init; }
    public required FloatRangeDefinition LocalPlanetOrbitInclination { get; init; }
    public required FloatRangeDefinition StructureDistance { get; init; }
    public required FloatRangeDefinition StructureScale { get; init; }
    public required int PlacementAttempts { get; init; }
    public required float Clearance { get; init; }
    public required string PlanetNameKey { get; init; }
    public required string PlanetDescriptionKey { get; init; }
    public required string MoonNameKey { get; init; }
    public required string MoonDescriptionKey { get; init; }
    public required string StarNameKey { get; init; }
    public required string StarDescriptionKey { get; init; }

    /// <summary>
    /// Weighted draw of a count from Stars.Minimum through Stars.Maximum inclusive. Example: range
    /// 1..3 with weights {1: 2} gives a total of 4. A draw of 2.5 drops to 0.5 after count 1 and to
    /// -0.5 after count 2, so 2 is returned.
    /// </summary>
    internal int SelectStarCount(Random random)
    {
        var total = 0f;
        for (var count = Stars.Minimum; count <= Stars.Maximum; count++)
        {
            total += StarCountWeights.GetValueOrDefault(count, 1f);
        }
        var value = random.NextSingle() * total;
        for (var count = Stars.Minimum; count <= Stars.Maximum; count++)
        {
            value -= StarCountWeights.GetValueOrDefault(count, 1f);
            if (value < 0f)
            {
                return count;
            }
        }
        // Reached when float rounding leaves the value at or above zero, when every weight is
        // zero, or when Minimum exceeds Maximum.
        return Stars.Maximum;
    }

    /// <summary>
    /// Same weighted draw over MoonPlanetIds in array order, with weights looked up by exact
    /// ordinal id.
    /// </summary>
    internal string SelectMoonPlanet(Random random)
    {
        var total = 0f;
        foreach (var planet in MoonPlanetIds)
        {
            total += MoonPlanetWeights.GetValueOrDefault(planet, 1f);
        }
        var value = random.NextSingle() * total;
        foreach (var planet in MoonPlanetIds)
        {
            value -= MoonPlanetWeights.GetValueOrDefault(planet, 1f);
            if (value < 0f)
            {
                return planet;
            }
        }
        // Falls back to the last id. An empty MoonPlanetIds throws here.
        return MoonPlanetIds[^1];
    }
}
