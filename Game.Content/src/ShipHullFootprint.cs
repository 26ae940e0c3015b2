using System.Collections.Generic;
using System.Numerics;

namespace Game.Content
{
internal static class ShipHullFootprint
{
    /// <summary>
    /// Area of the primary hull's bounds seen from above over the whole ship's; a candidate that
    /// forms a pair brings its mirror too. Zero with no hull part.
    /// </summary>
    internal static float Fraction(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement? candidate = null)
    {
        Vector2 minimum=new(float.PositiveInfinity); Vector2 maximum=new(float.NegativeInfinity); Vector2 hullMinimum=minimum; Vector2 hullMaximum=maximum;
        int count=placed.Count+(candidate==null?0:ShipConnectionPlacement.IsPair(candidate.Value)?2:1);
        for (int index=0;index<count;index++) { ShipDesignPlacement item=At(placed,candidate,index); Vector2 low=new(item.Minimum.X,item.Minimum.Z); Vector2 high=new(item.Maximum.X,item.Maximum.Z); minimum=Vector2.Min(minimum,low); maximum=Vector2.Max(maximum,high); if (ShipHullEnvelope.IsPrimaryHull(kit,item.Module.Id)) { hullMinimum=Vector2.Min(hullMinimum,low); hullMaximum=Vector2.Max(hullMaximum,high); } }
        if (hullMaximum.X<hullMinimum.X) return 0f;
        Vector2 hull=hullMaximum-hullMinimum; Vector2 ship=maximum-minimum;
        return hull.X*hull.Y/(ship.X*ship.Y);
    }
    /// <summary>
    /// Indexes past the list: Count gives the candidate, Count+1 its mirror; both need a candidate.
    /// </summary>
    private static ShipDesignPlacement At(List<ShipDesignPlacement> placed, ShipDesignPlacement? candidate, int index) => index < placed.Count ? placed[index] : index == placed.Count ? candidate!.Value : candidate!.Value.Mirror();
}
}
