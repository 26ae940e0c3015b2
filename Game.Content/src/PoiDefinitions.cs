using System.IO;

namespace Game.Content;

/// <summary>One way rocks look and thread into a single gameplay wall.</summary>
public sealed record BattleWallLookDefinition
{
    public required BattleWallStyle Style { get; init; }
    public required FloatRangeDefinition BodyRadiusMeters { get; init; }
    /// <summary>Distance between body centres as a multiple of their radii.</summary>
    public required FloatRangeDefinition SpacingRatio { get; init; }
    /// <summary>Extra rocks per kilometre of length, always on top of the base count.</summary>
    public required IntRangeDefinition DetailPerKilometre { get; init; }
    /// <summary>Centre-line position as a fraction of the depth, near-unity for a straight ridge.</summary>
    public required FloatRangeDefinition CoreRatio { get; init; }
    public required IntRangeDefinition ClusterRocks { get; init; }
    public required FloatRangeDefinition ClusterSizeRatio { get; init; }
    /// <summary>Sideways drift of an asteroid field in metres per km of length.</summary>
    public required float WindRatio { get; init; }
    public required float WindMeters { get; init; }
    public required FloatRangeDefinition BodySizeRatio { get; init; }
    /// <summary>Chance of one rock escaping beyond the hull, as intended surplus.</summary>
    public required float StrayChance { get; init; }

    /// <summary>
    /// Stops at the first bad field with an InvalidDataException whose message starts with source,
    /// so the error names the file or entry at fault. Fields are checked in declaration order.
    /// </summary>
    internal void Validate(string source)
    {
        // Catches integer values cast to the enum that match none of the four named styles.
        if (!System.Enum.IsDefined(Style))
        {
            throw new InvalidDataException(source + ": style must be Rocks, Wrecks, Gas or Mixed.");
        }
        // Each range is checked against inclusive bounds, for example a body radius of 100–5000
        // metres.
        BodyRadiusMeters.Validate(source, "bodyRadiusMeters", 100, 5000);
        SpacingRatio.Validate(source, "spacingRatio", 0.5f, 1.5f);
        DetailPerKilometre.Validate(source, "detailPerKilometre", 0, 400);
        // The upper bound of 1 keeps the centre line inside the wall's depth.
        CoreRatio.Validate(source, "coreRatio", 0.4f, 1);
        ClusterRocks.Validate(source, "clusterRocks", 0, 12);
        ClusterSizeRatio.Validate(source, "clusterSizeRatio", 0.05f, 0.6f);
        // IsFinite must come first: NaN fails both comparisons and would otherwise slip past the
        // range pattern. Both ends are inclusive, so 0 and 8 are accepted.
        if (!float.IsFinite(WindRatio) || WindRatio is < 0 or > 8)
        {
            throw new InvalidDataException(source + ": windRatio must be 0–8.");
        }
        // The same NaN and infinity guard applies, with inclusive bounds of 1,000 and 400,000
        // metres.
        if (!float.IsFinite(WindMeters) || WindMeters is < 1000 or > 400000)
        {
            throw new InvalidDataException(source + ": windMeters must be 1,000–400,000.");
        }
        BodySizeRatio.Validate(source, "bodySizeRatio", 0.5f, 1.5f);
        // A probability: 0 means no stray rock and 1 means one always escapes.
        if (!float.IsFinite(StrayChance) || StrayChance is < 0 or > 1)
        {
            throw new InvalidDataException(source + ": strayChance must be 0–1.");
        }
    }
}

/// <summary>One look with the weight it is drawn at.</summary>
public sealed record BattleWallLookWeight
{
    public required BattleWallLookDefinition Look { get; init; }
    public required float Weight { get; init; }
}
