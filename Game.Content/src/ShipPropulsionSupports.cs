/*
 * Tries support fittings when no engine could be fitted directly. Install collects the modules
 * engines attach to ("direct") and the modules those attach to ("intermediate"). Search then tries
 * attachments of these depth-first, two levels deep. After each trial attachment it runs
 * ShipPropulsion.FitEngines on a copy of the design. The first copy on which that succeeds
 * replaces placed; otherwise placed is left unchanged.
 */
namespace Game.Content;

internal static class ShipPropulsionSupports
{
	internal static void Install(
		ContentCatalog content,
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed,
		bool capital,
		Random random)
	{
		HashSet<string> direct = kit.Connections
			.Where(joint => kit.PrimaryEngines.Contains(joint.ChildModuleId))
			.Select(joint => joint.ParentModuleId)
			.ToHashSet(StringComparer.Ordinal);
		HashSet<string> intermediate = kit.Connections
			.Where(joint => direct.Contains(joint.ChildModuleId))
			.Select(joint => joint.ParentModuleId)
			.ToHashSet(StringComparer.Ordinal);
		// Only joints whose child is a direct or intermediate parent are used, and engine modules
		// are never added here.
		ShipModuleConnection[] joints = kit.Connections
			.Where(joint => (direct.Contains(joint.ChildModuleId)
					|| intermediate.Contains(joint.ChildModuleId))
				&& !kit.Engines.Contains(joint.ChildModuleId))
			.ToArray();
		if (joints.Length == 0)
		{
			return;
		}
		// remaining is passed by ref through the recursion, so all levels share one budget of 128
		// attachment attempts.
		int remaining = 128;
		List<ShipDesignPlacement>? search = Search(
			content, kit, placed, capital, random, joints, direct, 2, ref remaining);
		if (search is null)
		{
			return;
		}
		placed.Clear();
		placed.AddRange(search);
	}

	private static List<ShipDesignPlacement>? Search(
		ContentCatalog content,
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed,
		bool capital,
		Random random,
		ShipModuleConnection[] joints,
		HashSet<string> direct,
		int depth,
		ref int remaining)
	{
		int start = random.Next(joints.Length);
		for (int offset = 0; offset < joints.Length && remaining > 0; offset++)
		{
			ShipModuleConnection joint =
				joints[(start + offset) % joints.Length];
			// At depth 1 no further level follows, so only joints adding a direct parent are
			// tried.
			if (depth == 1 && !direct.Contains(joint.ChildModuleId))
			{
				continue;
			}
			for (int parentIndex = 0; parentIndex < placed.Count && remaining > 0; parentIndex++)
			{
				ShipDesignPlacement parent = placed[parentIndex];
				if (parent.Module.Id != joint.ParentModuleId
					|| ShipConnectionPlacement.IsLeftMirror(parent)
					|| parent.Depth >= 3
					|| !ShipConnectionPlacement.Supports(joint, parent))
				{
					continue;
				}
				// The budget is spent before the checks, so rejected candidates use it up too.
				remaining--;
				ShipDesignPlacement candidate =
					ShipConnectionPlacement.Attach(content, joint, parent, parentIndex);
				if (ShipConnectionPlacement.IsLeftMirror(candidate)
					|| !ShipConnectionPlacement.FacesCorrectly(kit, candidate, parent)
					|| ShipConnectionPlacement.Blocked(kit, placed, candidate, true))
				{
					continue;
				}
				bool mirrored = ShipConnectionPlacement.IsPair(candidate);
				int instances = mirrored ? 2 : 1;
				int limit = kit.ModuleLimits
					.FirstOrDefault(limit => limit.ModuleId == candidate.Module.Id)
					?.MaximumCount
					?? 2;
				if (placed.Count + instances > kit.MaximumParts
					|| placed.Count(item => item.Module.Id == candidate.Module.Id)
						+ instances > limit)
				{
					continue;
				}
				// The mirror is built for every candidate but only checked and added for pairs.
				ShipDesignPlacement mirroredCandidate = candidate.Mirror();
				mirroredCandidate = mirroredCandidate with
				{
					Parent = ShipConnectionPlacement.Counterpart(placed, parentIndex),
				};
				if (mirrored
					&& (mirroredCandidate.Parent < 0
						|| ShipConnectionPlacement.Blocked(
							kit, placed, mirroredCandidate, true)
						|| ShipConnectionPlacement.Overlap(
							candidate, mirroredCandidate) > 0.1f))
				{
					continue;
				}
				List<ShipDesignPlacement> accepted = [.. placed, candidate];
				if (mirrored)
				{
					accepted.Add(mirroredCandidate);
				}
				// FitEngines appends its engines to accepted, so a successful list is returned as
				// it stands.
				if (ShipPropulsion.FitEngines(content, kit, accepted, capital, random))
				{
					return accepted;
				}
				if (depth <= 1)
				{
					continue;
				}
				// Otherwise the trial design is extended by one more level; starting at depth 2,
				// this adds at most two fittings or pairs.
				List<ShipDesignPlacement>? deeper = Search(
					content, kit, accepted, capital, random, joints, direct,
					depth - 1, ref remaining);
				if (deeper is not null)
				{
					return deeper;
				}
			}
		}
		return null;
	}
}
