/*
 * Describes how settlement walls are generated for a battle: a siege map, per-layer station
 * counts, layer and body limits, and ranges for scale, detail, gap, thickness and room. Validate
 * checks the map first, then each field against fixed inclusive bounds, and stops at the first
 * failure with InvalidDataException.
 */
namespace Game.Content;

public sealed record BattleSettlementWallsDefinition
{
    public required BattleSiegeMapDefinition Map { get; init; }
    public required IntRangeDefinition StationsPerLayer { get; init; }
    public required int MostLayers { get; init; }
    public required FloatRangeDefinition BodyScale { get; init; }
    public required FloatRangeDefinition DetailShare { get; init; }
    public required FloatRangeDefinition GapWidthMeters { get; init; }
    public required FloatRangeDefinition Thickness { get; init; }
    public required FloatRangeDefinition RoomMeters { get; init; }
    public required int MostBodies { get; init; }

    internal void Validate(string source)
    {
        // `required` only forces the property to be set, so null can still arrive. Checking here
        // keeps Map.Validate from a null dereference.
        if (Map is null)
        {
            throw new System.IO.InvalidDataException(source + ": map is required.");
        }
        Map.Validate(source + " map");
        StationsPerLayer.Validate(source, "stationsPerLayer", 1, 12);
        // Both limits are inclusive: 1 and 6 pass, while 0 and 7 throw.
        if (MostLayers is < 1 or > 6)
        {
            throw new System.IO.InvalidDataException(source + ": mostLayers must be 1–6.");
        }
        BodyScale.Validate(source, "bodyScale", 1f, 10f);
        DetailShare.Validate(source, "detailShare", 0f, 1f);
        GapWidthMeters.Validate(source, "gapWidthMeters", 1000f, 200000f);
        Thickness.Validate(source, "thickness", 1f, 6f);
        RoomMeters.Validate(source, "roomMeters", 0f, 200000f);
        if (MostBodies is < 16 or > 1024)
        {
            throw new System.IO.InvalidDataException(source + ": mostBodies must be 16–1,024.");
        }
    }
}
