/*
 * Removes flagged placements from a design list while keeping its parent links valid. Cascade
 * first spreads the removed flags to the children and mirror twins of removed fittings until a
 * pass changes nothing. Remove then keeps the survivors in their original order, rewrites every
 * Parent index through a remap table, and keeps the optional per-placement segment list aligned
 * with the placements.
 */
namespace Game.Content;

internal static class ShipPlacementList
{
	internal static void Remove(
		List<ShipDesignPlacement> placed,
		bool[] removed,
		List<int>? segmentOf = null)
	{
		Cascade(placed, removed);
		// remap maps each old index to its new index, or to -1 if removed; flags [false, true,
		// false] give remap [0, -1, 1].
		int[] remap = new int[placed.Count];
		List<ShipDesignPlacement> compact = new(placed.Count);
		List<int>? compactSegments = segmentOf is null ? null : new(placed.Count);
		for (int index = 0; index < placed.Count; index++)
		{
			remap[index] = removed[index] ? -1 : compact.Count;
			if (!removed[index])
			{
				compact.Add(placed[index]);
				compactSegments?.Add(segmentOf![index]);
			}
		}
		for (int index = 0; index < compact.Count; index++)
		{
			int parent = compact[index].Parent;
			// Cascade has already removed every child of a removed parent, so a survivor's
			// non-negative parent maps to a kept index.
			compact[index] = compact[index] with
			{
				Parent = parent < 0 ? -1 : remap[parent],
			};
		}
		// The caller's lists are rewritten in place rather than replaced.
		placed.Clear();
		placed.AddRange(compact);
		if (segmentOf is null)
		{
			return;
		}
		segmentOf.Clear();
		segmentOf.AddRange(compactSegments!);
	}

	internal static void Cascade(List<ShipDesignPlacement> placed, bool[] removed)
	{
		// Remove every descendant of a removed fitting, including mirrored pairs
		// whose twins were removed by the same rule on an earlier pass.
		bool changed = true;
		// Full passes repeat because a flag set late in the list can make an earlier placement
		// removable.
		while (changed)
		{
			changed = false;
			for (int index = 0; index < placed.Count; index++)
			{
				if (removed[index])
				{
					continue;
				}
				int parent = placed[index].Parent;
				int twin = Twin(placed, index);
				if (parent >= 0 && removed[parent]
					|| twin >= 0 && removed[twin])
				{
					removed[index] = true;
					changed = true;
				}
			}
		}
	}

	internal static int Twin(List<ShipDesignPlacement> placed, int index)
	{
		ShipDesignPlacement item = placed[index];
		// Placements within 0.001 of X = 0 sit on the centerline and have no twin.
		if (MathF.Abs(item.Position.X) < 0.001f)
		{
			return -1;
		}
		// The tolerance grows with size: Scale 0.5 gives max(0.001, 0.005) = 0.005.
		float tolerance = MathF.Max(0.001f, item.Scale * 0.01f);
		for (int other = 0; other < placed.Count; other++)
		{
			if (other == index)
			{
				continue;
			}
			ShipDesignPlacement candidate = placed[other];
			// A twin has the same module, the opposite Mirrored flag, a negated X and matching Y
			// and Z; the first match in list order is returned.
			if (candidate.Module.Id == item.Module.Id
				&& candidate.Mirrored != item.Mirrored
				&& MathF.Abs(candidate.Position.X + item.Position.X) < tolerance
				&& MathF.Abs(candidate.Position.Y - item.Position.Y) < tolerance
				&& MathF.Abs(candidate.Position.Z - item.Position.Z) < tolerance)
			{
				return other;
			}
		}
		return -1;
	}
}
