/*
 * Keeps only the placements that the root reaches through chains of surface contact. It deletes
 * the rest and returns how many were removed, or 0 when the list is empty or all parts connect.
 */
namespace Game.Content;

internal static class ShipAttachment
{
    internal static int Prune(List<ShipDesignPlacement> placed)
    {
        if (placed.Count == 0) return 0;
        // FindIndex gives -1 when no placement has a negative Parent, so the first placement then
        // becomes the root.
        int root = Math.Max(0, placed.FindIndex(item => item.Parent < 0));
        bool[] joined = new bool[placed.Count];
        Stack<int> stack = new();
        joined[root] = true; stack.Push(root);
        while (stack.Count > 0)
        {
            ShipDesignPlacement current = placed[stack.Pop()];
            // Each popped placement is tested against every unjoined one, so connectivity follows
            // contact alone and ignores the Parent links.
            for (int candidate = 0; candidate < placed.Count; candidate++)
                if (!joined[candidate] && ShipSurfaceContact.Touches(current, placed[candidate]))
                { joined[candidate] = true; stack.Push(candidate); }
        }
        bool[] detached = new bool[placed.Count];
        bool any = false;
        for (int index = 0; index < placed.Count; index++)
            if (!joined[index]) { detached[index] = any = true; }
        if (!any) return 0;
        int before = placed.Count;
        ShipPlacementList.Remove(placed, detached, null);
        return before - placed.Count;
    }
}
