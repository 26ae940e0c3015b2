/*
 * Checks one battle wall shape entry read from content and reports each problem as an
 * InvalidDataException that starts with the given source. An Open shape must leave out all three
 * wall settings. Front, Pass and Rift must set all three, and each is checked against its own
 * bounds.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Game.Content;

public sealed record BattleWallShapeDefinition {
    public required SkirmishLayoutShape Shape { get; init; }
    public required float Weight { get; init; }
    public IntRangeDefinition? Gaps { get; init; }
    public FloatRangeDefinition? GapWidthMeters { get; init; }
    public FloatRangeDefinition? Thickness { get; init; }

    internal void Validate(string source) {
        if (Shape is not (SkirmishLayoutShape.Open or SkirmishLayoutShape.Front or SkirmishLayoutShape.Pass or SkirmishLayoutShape.Rift)) {
            throw new InvalidDataException($"{source}: shape must be Open, Front, Pass or Rift.");
        }
        // float.IsFinite also rejects NaN, which would slip past a plain Weight < 0 test.
        if (!float.IsFinite(Weight) || Weight < 0f) {
            throw new InvalidDataException($"{source}: weight must be 0 or more.");
        }
        // The return here means none of the range checks below run for an Open shape.
        if (Shape == SkirmishLayoutShape.Open) {
            if (Gaps is not null || GapWidthMeters is not null || Thickness is not null) {
                throw new InvalidDataException($"{source}: an Open shape has no walls; leave out gaps, gapWidthMeters and thickness.");
            }
            return;
        }
        if (Gaps is null || GapWidthMeters is null || Thickness is null) {
            throw new InvalidDataException($"{source}: a {Shape} shape needs gaps, gapWidthMeters and thickness.");
        }
        Gaps.Validate(source, "gaps", 1, 8);
        GapWidthMeters.Validate(source, "gapWidthMeters", 1000f, 60000f);
        Thickness.Validate(source, "thickness", 1f, 6f);
    }
}
