/*
 * Box geometry between a placed fitting and the part that supports it, using each placement's
 * axis-aligned Minimum and Maximum. Contact gives a point inside the fitting that Shrink can scale
 * about, so the part contracts toward its seat, while Touches and Gap measure how close two boxes
 * are.
 */
using System.Collections.Generic;
using System.Numerics;

namespace Game.Content
{
internal static class ShipFittingSeat
{
    /// <summary>
    /// When the fitting's centre already lies inside the support, the support's centre is clamped
    /// into the fitting instead.
    /// </summary>
    internal static Vector3 Contact(ShipDesignPlacement fitting, ShipDesignPlacement support) { Vector3 source=Vector3.Clamp(fitting.Position,support.Minimum,support.Maximum); return source==fitting.Position?Vector3.Clamp(support.Position,fitting.Minimum,fitting.Maximum):Vector3.Clamp(source,fitting.Minimum,fitting.Maximum); }
    /// <summary>
    /// The fitting is scaled about the contact point: contact 0, position (2,0,0) and factor 0.5
    /// give position (1,0,0) at half the scale.
    /// </summary>
    internal static ShipDesignPlacement Shrink(ShipDesignPlacement fitting, Vector3 contact, float factor) { ShipDesignPlacement result=fitting; result.Position=contact+(fitting.Position-contact)*factor; result.Scale=fitting.Scale*factor; return result; }
    /// <summary>
    /// Each axis margin is twice the tolerance times the larger half size, so a half size of 5
    /// gives 0.2.
    /// </summary>
    internal static bool Touches(ShipDesignPlacement fitting, ShipDesignPlacement support, float tolerance=.02f) { Vector3 margin=Vector3.Max(fitting.HalfSize,support.HalfSize)*2*tolerance; return fitting.Minimum.X<=support.Maximum.X+margin.X && support.Minimum.X<=fitting.Maximum.X+margin.X && fitting.Minimum.Y<=support.Maximum.Y+margin.Y && support.Minimum.Y<=fitting.Maximum.Y+margin.Y && fitting.Minimum.Z<=support.Maximum.Z+margin.Z && support.Minimum.Z<=fitting.Maximum.Z+margin.Z; }
    /// <summary>
    /// Zero when the boxes overlap; a left box ending at X 1 and a right one starting at X 3 give
    /// 2.
    /// </summary>
    internal static float Gap(ShipDesignPlacement left, ShipDesignPlacement right) => Vector3.Max(Vector3.Max(left.Minimum-right.Maximum,right.Minimum-left.Maximum),Vector3.Zero).Length();
    /// <summary>
    /// Breadth-first: the result grows while it is scanned, and Contains keeps each index once.
    /// </summary>
    internal static List<int> Subtree(List<ShipDesignPlacement> placed, int root) { var result = new List<int>{root}; for (int index=0;index<result.Count;index++) for (int child=0;child<placed.Count;child++) if (placed[child].Parent==result[index] && !result.Contains(child)) result.Add(child); return result; }
}
}
