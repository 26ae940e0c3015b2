using System.Collections.Generic;

namespace Game.Content
{
internal static class ShipHullFootprint
{
    /// <summary>
    /// Indexes past the list: Count gives the candidate, Count+1 its mirror; both need a candidate.
    /// </summary>
    private static ShipDesignPlacement At(List<ShipDesignPlacement> placed, ShipDesignPlacement? candidate, int index) => index < placed.Count ? placed[index] : index == placed.Count ? candidate!.Value : candidate!.Value.Mirror();
}
}
