/*
 * Scales fittings that hang off the primary hull toward the class's target detail ratio, then
 * repeats suitable small fittings along their support to fill the part budget. Shrink first strips
 * every engine and builds a follow map, in which each non-hull item is either seated or follows a
 * leader. It then rescales each seated item, together with all its followers, about its hull
 * contact. Shrink returns the fittings that stayed small enough to tile. Tile must receive that
 * list with the same placed list, because it finds each entry again by exact identity fields and
 * appends whole subtrees through Copy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
namespace Game.Content;

/// <summary>Keeps a seated fitting with its support, rescales it with its class, then tiles around its own axis.</summary>
internal static class ShipFittingScale
{
	private const float UnchangedRatio = 0.85f;
	private const int MaximumCopies = 6;

	/// <summary>Sizes seated framework to the class and returns the fittings that may be tiled.</summary>
	internal static List<ShipDesignPlacement> Shrink(ShipKitDefinition kit, List<(ShipSegmentExampleDefinition Example, ShipSegmentDefinition Segment)> chain,
		List<ShipDesignPlacement> placed, List<int> segmentOf, ShipClassScale scale)
	{
		// segmentOf is passed along so that it stays indexed in step with placed after the
		// removal.
		RemoveDonorEngines(kit, placed, segmentOf);
		List<ShipDesignPlacement> shrunk = [];
		(Vector3 minimum, Vector3 maximum) = ShipClassMeasurement.Bounds(placed);
		float length = MathF.Max(maximum.Z - minimum.Z, 0.0001f);
		// For example, a design 40 long with an upper quartile of 0.03 gives a threshold of 1.2.
		float threshold = scale.Band.DetailRatio.UpperQuartile * length;
		HashSet<string> known = [];
		int[] follows = Follows(kit, placed);
		for (int index = 0; index < placed.Count; index++)
		{
			ShipDesignPlacement seated = placed[index];
			if (seated.Parent < 0 || ShipHullEnvelope.IsPrimaryHull(kit, seated.Module.Id)) continue;
			if (!ShipHullEnvelope.IsPrimaryHull(kit, placed[seated.Parent].Module.Id)) continue;
			// A child of another suspended module follows that module; only the suspension corrects its own scale.
			if (follows[index] >= 0) continue;
			float current = chain[segmentOf[index]].Example.Measures.DetailRatio;
			// The ratio is capped at 1, so nothing grows. A target of 0.05 over a current 0.2
			// gives 0.25, and a largest half-size of 2 then gives an extent of 4 × 0.25 = 1.0,
			// under a 1.2 threshold.
			float ratio = current > 0 ? Math.Clamp(scale.TargetDetailRatio / current, 0.12f, 1) : 1;
			float extent = MathF.Max(seated.HalfSize.X, MathF.Max(seated.HalfSize.Y, seated.HalfSize.Z)) * 2 * ratio;
			bool fixedShape = kit.Armour.Contains(seated.Module.Id) || kit.EndCaps.Contains(seated.Module.Id);
			// known.Add runs only when the earlier tests pass. So the first large centreline item
			// of each module keeps its ratio, while later repeats are shrunk further toward the
			// target share of length, unless an earlier twin of equal scale exists.
			if (!fixedShape && extent > threshold && MathF.Abs(seated.Position.X) < extent && !known.Add(seated.Module.Id) && !IsTwin(placed, index))
				ratio *= Math.Clamp(scale.TargetDetailRatio * length / extent, 0.12f, 1);
			// Ratios of 0.85 or more leave the item as it is, but it can still be offered for
			// tiling.
			if (ratio >= UnchangedRatio) {
				if (!fixedShape && extent <= threshold) shrunk.Add(seated);
				continue;
			}
			// The whole suspended assembly shrinks about its supporting contact instead of one member alone.
			List<int> family = Followers(follows, index);
			Vector3 contact = ShipFittingSeat.Contact(seated, placed[seated.Parent]);
			foreach (int member in family)
				placed[member] = ShipFittingSeat.Shrink(placed[member], contact, ratio);
			if (!fixedShape && extent <= threshold) shrunk.Add(placed[index]);
		}
		return shrunk;
	}

	/// <summary>Adds the remaining target once, evenly from the unique seated shrink, using its own recorded axis.</summary>
	internal static void Tile(ShipKitDefinition kit, List<ShipDesignPlacement> placed, List<ShipDesignPlacement> shrunk,
		ShipClassScale scale, ShipDesignStyle style, Random random)
	{
		int missing = scale.PartBudget - placed.Count;
		// Tiling ends entirely, and not just for one fitting, once a subtree is larger than the
		// remaining budget.
		if (missing <= 0 || shrunk.Count == 0) return;
		int seed = random.Next();
		foreach (ShipDesignPlacement seat in shrunk.OrderByDescending(ShipClassMeasurement.Volume))
		{
			int index = Find(placed, seat);
			if (index < 0 || placed[index].Parent < 0) continue;
			// The shrunk original owns one ordered path; every copy simply repeats that path with a larger target scale.
			List<int> members = ShipFittingSeat.Subtree(placed, index);
			if (missing < members.Count) return;
			ShipDesignPlacement axial = placed[index], parent = placed[axial.Parent];
			// The pitch is the fitting's length times FittingSpacing. With a parent 10 long, a
			// fitting 1 long and spacing 1.5, floor(9 / 1.5) = 6 copies fit, before the cap of 6
			// and the budget share apply.
			float pitch = MathF.Max(axial.HalfSize.Z * 2, 0.0001f) * scale.FittingSpacing;
			int copies = Math.Min(Math.Min((int)MathF.Floor((parent.HalfSize.Z * 2 - axial.HalfSize.Z * 2) / pitch), MaximumCopies), missing / members.Count);
			if (copies <= 0) continue;
			// The key uses |X|, so mirrored fittings draw the same random stream and tile
			// symmetrically.
			Random sizes = VisualRandom.For(seed, string.Create(CultureInfo.InvariantCulture, $"{axial.Module.Id}:{MathF.Abs(axial.Position.X):0.###}:{axial.Position.Y:0.###}:{axial.Position.Z:0.###}"), "tile");
			float forward = 0, rearward = 0;
			// Even copy indices step rearward and odd ones forward, each side adding to its own
			// distance. A slot is filled only when the TilePresence roll succeeds and Copy passes,
			// and a skipped or failed slot still advances its side and leaves a gap. At most
			// copies + 2 slots are tried.
			for (int copy = 0, done = 0; copy < copies + 2 && done < copies; copy++)
			{
				bool front = copy % 2 == 1;
				float distance = (front ? forward : rearward) + pitch * style.TileSpacing(sizes);
				if (front) forward = distance; else rearward = distance;
				float axis = front ? distance : -distance;
				bool cap = sizes.NextSingle() < style.TilePresence;
				if (axial.Maximum.Z + axis > parent.Maximum.Z || axial.Minimum.Z + axis < parent.Minimum.Z) continue;
				if (cap && Copy(kit, placed, members, new Vector3(0, 0, axis))) { done++; missing -= members.Count; }
			}
		}
	}

	/// <summary>
	/// Parent chains through non-hull items are followed directly. Items that do not touch the hull
	/// are attached to the largest touching item that already leads back to a seated one, pass by
	/// pass until nothing changes, and any leftovers become seated.
	/// </summary>
	private static int[] Follows(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
	{
		int[] follows = new int[placed.Count];
		bool[] seated = new bool[placed.Count];
		// The step limit stops a cyclic follow chain from looping forever.
		bool Leads(int index) { for (int step = 0; index >= 0 && step <= placed.Count; step++) { if (seated[index]) return true; index = follows[index]; } return false; }
		List<int> floating = [];
		for (int i = 0; i < placed.Count; i++)
		{
			follows[i] = -1;
			ShipDesignPlacement seat = placed[i];
			if (ShipHullEnvelope.IsPrimaryHull(kit, seat.Module.Id)) continue;
			if (seat.Parent >= 0 && !ShipHullEnvelope.IsPrimaryHull(kit, placed[seat.Parent].Module.Id)) follows[i] = seat.Parent;
			else if (seat.Parent < 0 || OnHull(kit, placed, i)) seated[i] = true;
			else floating.Add(i);
		}
		for (bool progress = true; progress && floating.Count > 0; )
		{
			progress = false;
			for (int slot = floating.Count - 1; slot >= 0; slot--)
			{
				int index = floating[slot]; int lead = -1;
				for (int other = 0; other < placed.Count; other++)
					if (other != index && !ShipHullEnvelope.IsPrimaryHull(kit, placed[other].Module.Id) && Leads(other)
						&& ShipSurfaceContact.Touches(placed[index], placed[other]) && (lead < 0 || ShipClassMeasurement.Volume(placed[other]) > ShipClassMeasurement.Volume(placed[lead]))) lead = other;
				if (lead < 0) continue;
				follows[index] = lead; floating.RemoveAt(slot); progress = true;
			}
		}
		foreach (int index in floating) seated[index] = true;
		return follows;
	}

	private static bool OnHull(ShipKitDefinition kit, List<ShipDesignPlacement> placed, int index)
	{
		for (int other = 0; other < placed.Count; other++)
			if (other != index && ShipHullEnvelope.IsPrimaryHull(kit, placed[other].Module.Id) && ShipSurfaceContact.Touches(placed[index], placed[other])) return true;
		return false;
	}

	/// <summary>
	/// Gathers, breadth first, everything that follows root directly or through others, with root
	/// placed first.
	/// </summary>
	private static List<int> Followers(int[] follows, int root)
	{
		List<int> members = [root];
		for (int read = 0; read < members.Count; read++)
			for (int other = 0; other < follows.Length; other++)
				if (follows[other] == members[read] && !members.Contains(other)) members.Add(other);
		return members;
	}

	private static bool IsTwin(List<ShipDesignPlacement> placed, int index)
	{
		int twin = ShipPlacementList.Twin(placed, index);
		// Only the later twin of an equal-scale pair reports true.
		return twin >= 0 && twin < index && placed[twin].Scale == placed[index].Scale;
	}

	private static int Find(List<ShipDesignPlacement> placed, ShipDesignPlacement seated)
	{
		for (int index = 0; index < placed.Count; index++)
		{
			ShipDesignPlacement candidate = placed[index];
			// Matching uses exact equality of position and scale, so it finds only an entry left
			// unchanged since Shrink returned it.
			if (candidate.Module.Id == seated.Module.Id && candidate.Mirrored == seated.Mirrored && candidate.Scale == seated.Scale && candidate.Position == seated.Position) return index;
		}
		return -1;
	}

	private static void RemoveDonorEngines(ShipKitDefinition kit, List<ShipDesignPlacement> placed, List<int> segmentOf)
	{
		bool[] remove = new bool[placed.Count];
		for (int index = 0; index < placed.Count; index++)
			if (kit.Engines.Contains(placed[index].Module.Id)) remove[index] = true;
		ShipPlacementList.Remove(placed, remove, segmentOf);
	}

	private static bool Copy(ShipKitDefinition kit, List<ShipDesignPlacement> placed, List<int> members, Vector3 offset)
	{
		// Build complete evidence before mutating the design. A failed spacing or overlap test must not leave partial members.
		List<ShipDesignPlacement> copies = new(members.Count);
		foreach (int source in members)
		{
			ShipDesignPlacement copy = placed[source] with { Position = placed[source].Position + offset };
			if (ShipEngineClearance.BlocksInstalled(kit, placed, copy)) return false;
			// Only the subtree root must still touch its support after the shift.
			if (source == members[0] && !ShipSurfaceContact.Touches(copy, placed[copy.Parent])) return false;
			for (int other = 0; other < placed.Count; other++)
				if (!members.Contains(other) && other != copy.Parent && ShipConnectionPlacement.Overlap(copy, placed[other]) > 0.3f) return false;
			copies.Add(copy);
		}
		int start = placed.Count;
		for (int index = 0; index < copies.Count; index++)
		{
			// Copies are appended in members order, so the copy of member k lands at start + k,
			// while the root's parent lies outside members and is kept. With members [5,7] and
			// start 20, the copy of 7 gets parent 20.
			int parent = copies[index].Parent, local = members.IndexOf(parent);
			placed.Add(copies[index] with { Parent = local < 0 ? parent : start + local });
		}
		return true;
	}
}
