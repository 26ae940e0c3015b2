/*
 * Tests whether the primary hull, meaning hull, bow and stern modules, still dominates the ship's
 * outline. It also checks that a candidate part keeps the ship's overall ratios from drifting
 * further outside the kit's ranges. Thresholds blend from the kit's small values to its large
 * values by family complexity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Engine.Math;

namespace Game.Content
{
internal static class ShipHullEnvelope
{
    internal static bool IsPrimaryHull(ShipKitDefinition kit, string moduleId) => kit.Hulls.Contains(moduleId) || kit.Bows.Contains(moduleId) || kit.Sterns.Contains(moduleId);
    /// <summary>
    /// Both the hull's share of ship length and its share of the top-down footprint must meet
    /// lerped thresholds: minimum 0.6, large minimum 0.4 and complexity 0.5 give 0.5. Only the
    /// footprint counts a pair candidate's mirror.
    /// </summary>
    internal static bool PreservesHull(ShipKitDefinition kit, List<ShipDesignPlacement> placed, float familyComplexity, ShipDesignPlacement? candidate = null) => LengthFraction(kit,placed,candidate)>=float.Lerp(kit.MinimumHullLengthFraction,kit.LargeMinimumHullLengthFraction,familyComplexity) && ShipHullFootprint.Fraction(kit,placed,candidate)>=float.Lerp(kit.MinimumHullFootprintFraction,kit.LargeMinimumHullFootprintFraction,familyComplexity);
    internal static bool PreservesProportions(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement candidate, float familyComplexity)
    {
        // Needs at least one placed part; the box before the candidate is kept for comparison.
        Vector3 min = placed[0].Minimum; Vector3 max = placed[0].Maximum;
        foreach (ShipDesignPlacement item in placed) { min = Vector3.Min(min,item.Minimum); max = Vector3.Max(max,item.Maximum); }
        Vector3 before = max-min;
        min = Vector3.Min(min,candidate.Minimum); max = Vector3.Max(max,candidate.Maximum);
        if (ShipConnectionPlacement.IsPair(candidate)) { ShipDesignPlacement other=candidate.Mirror(); min=Vector3.Min(min,other.Minimum); max=Vector3.Max(max,other.Maximum); }
        Vector3 after = max-min;
        (FloatRangeDefinition wideness,FloatRangeDefinition tallness) = ShipSilhouetteRules.Proportions(kit,familyComplexity);
        // Length over breadth and height over length may already lie outside their ranges but must
        // not move further out; 1e-5 absorbs rounding.
        return Error(after.Z/after.X,wideness) <= Error(before.Z/before.X,wideness)+1e-5f && Error(after.Y/after.Z,tallness) <= Error(before.Y/before.Z,tallness)+1e-5f;
    }
    /// <summary>
    /// Zero inside the range; in log space, twice the maximum and half the minimum score the same.
    /// </summary>
    private static float Error(float value, FloatRangeDefinition range) => MathF.Abs(DetMath.Log(value/Math.Clamp(value,range.Minimum,range.Maximum)));
    internal static float LengthFraction(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement? candidate = null)
    {
        float minimum=float.PositiveInfinity; float maximum=float.NegativeInfinity; float hullMinimum=float.PositiveInfinity; float hullMaximum=float.NegativeInfinity;
        // Walks the placed parts and then, if given, the candidate alone, tracking the Z extents
        // of all parts and of primary hull parts.
        for (int index=0;index<=placed.Count;index++) { if (index==placed.Count && candidate == null) break; ShipDesignPlacement item = index==placed.Count?candidate!.Value:placed[index]; float start=item.Minimum.Z; float end=item.Maximum.Z; minimum=MathF.Min(minimum,start); maximum=MathF.Max(maximum,end); if (IsPrimaryHull(kit,item.Module.Id)) { hullMinimum=MathF.Min(hullMinimum,start); hullMaximum=MathF.Max(hullMaximum,end); } }
        // A ship spanning Z -10 to 10 with hull -6 to 6 gives 0.6; with no hull part the numerator
        // is negative infinity, failing any threshold.
        return (hullMaximum-hullMinimum)/(maximum-minimum);
    }
}
}
