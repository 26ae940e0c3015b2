/*
 * Works out which placed engines still emit, totals their outlets and holds that total to at most
 * 8. Emitting feeds Outlets, and Allows tests a proposed addition against the cap. Trim removes
 * one emitting engine per pass, together with whatever Cascade adds to its mask, until the count
 * fits or no acceptable removal remains.
 */
using System.Collections.Generic;
using System.Linq;
namespace Game.Content;

/// <summary>Counts the outlets of engines that still emit and trims a design back to the drive limit.</summary>
internal static class ShipEngineBudget
{
	/// <summary>
	/// An engine stops emitting once an engine is seated on it as a child, so only the outermost
	/// engine of a stack counts; entries flagged in removed neither emit nor silence their parent.
	/// </summary>
	internal static bool[] Emitting(ShipKitDefinition kit, IReadOnlyList<ShipDesignPlacement> placed, bool[] removed = null)
	{
		bool[] emitting = new bool[placed.Count];
		for (int index = 0; index < placed.Count; index++)
			emitting[index] = (removed is null || !removed[index]) && kit.Engines.Contains(placed[index].Module.Id);
		for (int index = 0; index < placed.Count; index++)
		{
			int parent = placed[index].Parent;
			if (parent >= 0 && (removed is null || !removed[index]) && kit.Engines.Contains(placed[index].Module.Id))
				emitting[parent] = false;
		}
		return emitting;
	}

	internal static int Outlets(ShipKitDefinition kit, IReadOnlyList<ShipDesignPlacement> placed, bool[] removed = null)
	{
		bool[] emitting = Emitting(kit, placed, removed);
		int count = 0;
		for (int index = 0; index < placed.Count; index++)
			if (emitting[index]) count += ShipEngineOutlet.Count(placed[index]);
		return count;
	}

	internal static bool Allows(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement[] added) =>
		Outlets(kit, [.. placed, .. added]) <= 8;

	internal static bool Trim(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
	{
		int outlets = Outlets(kit, placed);
		while (outlets > 8)
		{
			bool[] emitting = Emitting(kit, placed);
			// Secondary engines come first because false sorts before true, then the smallest
			// largest-outlet radius, then the most forward Z.
			int[] fit = Enumerable.Range(0, placed.Count).Where(index => emitting[index])
					.OrderBy(index => kit.PrimaryEngines.Contains(placed[index].Module.Id))
				.ThenBy(index => Radius(placed[index])).ThenByDescending(index => placed[index].Position.Z).ToArray();
			bool[] remove = null; int count = outlets;
			foreach (int index in fit)
			{
				bool[] candidate = new bool[placed.Count]; candidate[index] = true; ShipPlacementList.Cascade(placed, candidate);
				count = Outlets(kit, placed, candidate);
				// A removal is taken only if it lowers the count and leaves at least one primary
				// engine; removing a stacked child can make its parent emit again, so the count
				// need not drop. For example, at 10 outlets, a twin-nozzle secondary first in
				// order brings the count to 8 and ends the loop.
				if (count < outlets && Enumerable.Range(0, placed.Count).Any(other => !candidate[other] && kit.PrimaryEngines.Contains(placed[other].Module.Id))) { remove = candidate; break; }
			}
			// Returning false keeps any removals made in earlier passes.
			if (remove is null) return false;
			ShipPlacementList.Remove(placed, remove);
			outlets = count;
		}
		return true;
	}

	private static float Radius(ShipDesignPlacement placement) =>
		Enumerable.Range(0, ShipEngineOutlet.Count(placement)).Select(index => ShipEngineOutlet.From(placement, index).Radius).Max();
}
