/*
 * Checks the overall silhouette of ship designs spliced from several keel stations, with ratio
 * bounds widened as the station count grows. SpliceAllowance gives the widening factor.
 * SlendernessLimit multiplies the kit's blended length/breadth maximum by it, and FlatnessLimit
 * divides the blended height/length minimum by it. Failure returns the first broken rule as a
 * message, or null when the design passes.
 */
using System.Numerics;

namespace Game.Content;

internal static class ShipSegmentSilhouette
{
    #region 船體包裹輪廓

    /// <summary>
    /// Grows by 0.45 per extra station and is capped at 2.5: 1 station gives 1, 3 give 1.9, and 5
    /// would give 2.8 but yield 2.5.
    /// </summary>
    internal static float SpliceAllowance(int stations) => MathF.Min(2.5f,
        1 + .45f * (stations - 1));

    internal static float SlendernessLimit(ShipKitDefinition kit,
        float complexity, int stations)
    {
        var (length, _) =
            ShipSilhouetteRules.Proportions(kit, complexity);
        return length.Maximum * 1.6f * SpliceAllowance(stations);
    }

    internal static float FlatnessLimit(ShipKitDefinition kit,
        float complexity, int stations)
    {
        var (_, height) = ShipSilhouetteRules
            .Proportions(kit, complexity);
        return height.Minimum * .6f / SpliceAllowance(stations);
    }

    internal static string? Failure(ShipKitDefinition kit,
        List<ShipDesignPlacement> placed, float complexity, int stations)
    {
        // Needs a primary engine facing aft under the 0.65 threshold. An empty list also returns
        // here, before placed[0] is read.
        if (!placed.Any(item => kit.PrimaryEngines.Contains(item.Module.Id) &&
            ShipPropulsion.FacesAft(item, .65f)))
            return "missing aft-facing primary propulsion";
        if (!ShipEngineClearance.Complete(kit, placed))
            return "obstructed engine exhaust";
        // Builds the axis-aligned bounds of all placements; Z is length, X breadth and Y height in
        // the ratios below.
        var minimum = placed[0].Minimum;
        var maximum = placed[0].Maximum;
        foreach (var item in placed)
        {
            minimum = Vector3.Min(minimum, item.Minimum);
            maximum = Vector3.Max(maximum, item.Maximum);
        }
        var size = maximum - minimum;
        var (length, height) = ShipSilhouetteRules
            .Proportions(kit, complexity);
        var slenderness = size.Z / size.X;
        var flatness = size.Y / size.Z;
        var slendernessLimit = SlendernessLimit(kit, complexity, stations);
        // The lower slenderness bound is 0.7 of the blended minimum and does not depend on the
        // station count.
        if (slenderness < length.Minimum * .7f ||
            slenderness > slendernessLimit)
            return $"spliced length/breadth {slenderness:0.000} outside {length.Minimum * .7f:0.000}–{slendernessLimit:0.000} for {stations} stations";
        var flatnessMinimum = FlatnessLimit(kit, complexity, stations);
        // Only the lower flatness bound tightens with stations; the upper bound is a fixed 1.4
        // times the blended maximum.
        if (flatness < flatnessMinimum ||
            flatness > height.Maximum * 1.4f)
            return $"spliced height/length {flatness:0.000} outside {flatnessMinimum:0.000}–{height.Maximum * 1.4f:0.000} for {stations} stations";
        return null;
    }

    #endregion
}
