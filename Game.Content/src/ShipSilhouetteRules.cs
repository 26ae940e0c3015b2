/*
 * Applies a ship kit's source proportions and required structure to a placed design, blending
 * small-ship and large-ship limits by a complexity in 0 to 1. FamilyComplexity turns a length in
 * meters into that value. Proportions and RequiredWings use it to pick ratio ranges and the wing
 * set. Failure runs the structural checks in a fixed order, then the bounding-box ratios, and
 * returns the first failure message or null.
 */
using System.Numerics;

namespace Game.Content;

internal static class ShipSilhouetteRules
{
    #region 船體輪廓

    /// <summary>
    /// The test is written negated so that a NaN complexity picks the small-ship wing set.
    /// </summary>
    internal static string[] RequiredWings(ShipKitDefinition kit,
        float familyComplexity) => !(familyComplexity >= .5f)
            ? kit.RequiredLateralWings
            : kit.LargeRequiredLateralWings;

    /// <summary>
    /// Divides by the smaller of the two length caps, then clamps. A 60 m ship with caps of 200 and
    /// 120 gets 0.5, and anything at or past 120 m gets 1.
    /// </summary>
    internal static float FamilyComplexity(ShipKitDefinition kit,
        float lengthMeters, ShipCompositionDefinition rules) => System.Math.Clamp(
            lengthMeters / MathF.Min(kit.MaximumLengthMeters,
                rules.MaximumComplexityLengthMeters), 0, 1);

    internal static (FloatRangeDefinition Length,
        FloatRangeDefinition Height) Proportions(ShipKitDefinition kit,
        float complexity) => (Blend(kit.LengthBreadthRatio,
            kit.LargeLengthBreadthRatio, complexity),
        Blend(kit.HeightLengthRatio, kit.LargeHeightLengthRatio, complexity));

    /// <summary>
    /// Minimum and maximum are interpolated separately. Blending 2–4 with 6–10 at 0.5 gives 4–7.
    /// </summary>
    private static FloatRangeDefinition Blend(FloatRangeDefinition small,
        FloatRangeDefinition large, float amount) => new(
            float.Lerp(small.Minimum, large.Minimum, amount),
            float.Lerp(small.Maximum, large.Maximum, amount));

    internal static string? Failure(ShipKitDefinition kit,
        List<ShipDesignPlacement> placed, bool capital, float complexity)
    {
        foreach (var required in kit.RequiredStructure)
            if (placed.Count(item => item.Module.Id == required.ModuleId) <
                required.MinimumCount)
                return $"missing source-required structure {required.ModuleId}";
        // Each required wing id needs one placement with X above 0.001 and one below -0.001, so a
        // wing placed only on the centreline counts on neither side.
        if (RequiredWings(kit, complexity).Any(id =>
            !placed.Any(item => item.Module.Id == id && item.Position.X > .001f)
            || !placed.Any(item => item.Module.Id == id && item.Position.X < -.001f)))
            return "missing source-required lateral wing pair";
        // An empty list returns here, so the bounds loop below always has a first placement to
        // start from.
        if (!placed.Any(item => kit.PrimaryEngines.Contains(item.Module.Id)))
            return "missing primary propulsion";
        // A housing is accepted only when some placement naming its index as Parent has at least
        // one engine.
        for (var index = 0; index < placed.Count; index++)
            if (kit.EngineHousings.Contains(placed[index].Module.Id) &&
                !placed.Any(child => child.Parent == index &&
                    child.Module.Engines.Length != 0))
                return "engine housing without a measured outlet fitting";
        if (!ShipEngineClearance.Complete(kit, placed))
            return "obstructed engine exhaust";
        // Bow, stern and cap checks apply only to capital designs, and only when the kit defines
        // modules of that kind.
        if (capital && kit.Bows.Length != 0 &&
            !placed.Any(item => kit.Bows.Contains(item.Module.Id)))
            return "missing bow";
        if (capital && kit.Sterns.Length != 0 &&
            !placed.Any(item => kit.Sterns.Contains(item.Module.Id)))
            return "missing stern";
        if (capital && kit.EndCaps.Length != 0 &&
            !placed.Any(item => kit.EndCaps.Contains(item.Module.Id)))
            return "missing hull cap";
        if (capital && !ShipHullEnvelope.PreservesHull(kit, placed, complexity))
            return "primary hull length or footprint falls below its source proportion";
        var minimum = placed[0].Minimum;
        var maximum = placed[0].Maximum;
        foreach (var item in placed)
        {
            minimum = Vector3.Min(minimum, item.Minimum);
            maximum = Vector3.Max(maximum, item.Maximum);
        }
        var size = maximum - minimum;
        var (length, height) = Proportions(kit, complexity);
        var slenderness = size.Z / size.X;
        var flatness = size.Y / size.Z;
        // Unlike the spliced check, these bounds are the blended ranges without any widening
        // factor.
        if (slenderness < length.Minimum || slenderness > length.Maximum)
            return $"length/breadth {slenderness:0.000} outside {length.Minimum:0.000}–{length.Maximum:0.000}";
        if (flatness < height.Minimum || flatness > height.Maximum)
            return $"height/length {flatness:0.000} outside {height.Minimum:0.000}–{height.Maximum:0.000}";
        return null;
    }

    #endregion
}
