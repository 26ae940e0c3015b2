/*
 * Describes how battle ships are split into sections: length bands that choose a ship-count range,
 * plus spacing and shape ratios. Validate should succeed before Band is used, because it
 * guarantees a non-empty array with strictly rising thresholds, which Band's scan relies on.
 */
namespace Game.Content;

public sealed record BattleShipSectionsDefinition
{
    public const int MostShips = 16;

    public required int LeastShips { get; init; }
    public required BattleShipSectionBandDefinition[] Bands { get; init; }
    public required FloatRangeDefinition GapSpacings { get; init; }
    public required float WidthRatio { get; init; }
    public required float JitterShare { get; init; }
    public required float HeightShare { get; init; }

    /// <summary>
    /// Scans every band and keeps the last one whose threshold is at most lengthMeters; with rising
    /// thresholds, that is the highest band reached. Example: with thresholds 0, 100 and 300, a
    /// length of 150 picks the 100 band.
    /// </summary>
    public BattleShipSectionBandDefinition Band(float lengthMeters)
    {
        // Lengths below every threshold fall back to the first band; an empty array would throw
        // here.
        var picked = Bands[0];
        foreach (var band in Bands)
        {
            if (lengthMeters >= band.FromLengthMeters)
            {
                picked = band;
            }
        }
        return picked;
    }

    internal void Validate(string source)
    {
        source += " sections";
        if (LeastShips is < 2 or > 10000)
        {
            throw new System.IO.InvalidDataException(source + ": 'leastShips' must be from 2 to 10000.");
        }
        if (Bands is null || Bands.Length == 0)
        {
            throw new System.IO.InvalidDataException(source + ": 'bands' needs at least one band.");
        }
        // Starting at -1 lets a first threshold of 0 pass. The strict comparison below rejects
        // equal thresholds, so each band starts at a distinct length.
        var previous = -1f;
        foreach (var band in Bands)
        {
            if (band is null || band.Ships is null || !float.IsFinite(band.FromLengthMeters) || band.FromLengthMeters <= previous)
            {
                throw new System.IO.InvalidDataException(source + ": each band needs 'ships' and a 'fromLengthMeters' above the band before it.");
            }
            band.Ships.Validate(source, "bands.ships", 1, MostShips);
            previous = band.FromLengthMeters;
        }
        if (GapSpacings is null)
        {
            throw new System.IO.InvalidDataException(source + ": 'gapSpacings' is required.");
        }
        GapSpacings.Validate(source, "gapSpacings", 0.5f, 20f);
        // Bounds are inclusive, and IsFinite rejects NaN, which would slip through both
        // comparisons.
        foreach (var (value, name, from, to) in new[]
        {
            (WidthRatio, "widthRatio", 0.2f, 10f),
            (JitterShare, "jitterShare", 0f, 1f),
            (HeightShare, "heightShare", 0f, 2f),
        })
        {
            if (!float.IsFinite(value) || value < from || value > to)
            {
                throw new System.IO.InvalidDataException($"{source}: '{name}' must be {from}–{to}.");
            }
        }
    }
}

public sealed record BattleShipSectionBandDefinition
{
    public required float FromLengthMeters { get; init; }
    public required IntRangeDefinition Ships { get; init; }
}
