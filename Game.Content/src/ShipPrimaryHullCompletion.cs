/*
 * Grows the primary hull one fitting, or one mirrored pair, per round until
 * ShipHullEnvelope.PreservesHull reports true, the part cap is reached, or no joint can extend the
 * hull. Each round tries every primary-hull joint against every eligible placed parent. It rejects
 * candidates that break part or module limits, facing, proportions, blocking or engine clearance.
 * Of the rest it keeps the one with the largest length plus width fraction. The winner, and its
 * mirror when the attachment is a pair, is appended to placed.
 */
namespace Game.Content;

internal static class ShipPrimaryHullCompletion
{
	internal static void Complete(
		ContentCatalog content,
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed,
		float complexity,
		Random random)
	{
		ShipModuleConnection[] joints = kit.Connections
			.Where(joint => ShipHullEnvelope.IsPrimaryHull(kit, joint.ChildModuleId))
			.ToArray();
		// Each round either adds a selection or returns, so the loop runs at most MaximumParts
		// rounds.
		for (int fitting = 0;
			fitting < kit.MaximumParts && placed.Count < kit.MaximumParts;
			fitting++)
		{
			if (ShipHullEnvelope.PreservesHull(kit, placed, complexity)
				|| joints.Length == 0)
			{
				return;
			}
			float currentLength = ShipHullEnvelope.LengthFraction(kit, placed);
			float currentWidth = ShipHullFootprint.Fraction(kit, placed);
			ShipDesignPlacement selected = default;
			bool found = false;
			bool pair = false;
			float bestDistance = float.NegativeInfinity;
			// The starting joint is random, and only a strictly larger score replaces the current
			// pick, so the offset settles ties.
			int jointOffset = random.Next(joints.Length);
			for (int jointAttempt = 0; jointAttempt < joints.Length; jointAttempt++)
			{
				ShipModuleConnection joint = joints[(jointOffset + jointAttempt) % joints.Length];
				for (int parentIndex = 0; parentIndex < placed.Count; parentIndex++)
				{
					ShipDesignPlacement parent = placed[parentIndex];
					// Parents at Depth 4 or more and placements that IsLeftMirror flags are
					// skipped; mirrored halves are derived from the candidate instead.
					if (parent.Module.Id != joint.ParentModuleId
						|| parent.Depth >= 4
						|| ShipConnectionPlacement.IsLeftMirror(parent)
						|| !ShipConnectionPlacement.Supports(joint, parent))
					{
						continue;
					}
					ShipDesignPlacement candidate =
						ShipConnectionPlacement.Attach(content, joint, parent, parentIndex);
					if (ShipConnectionPlacement.IsLeftMirror(candidate))
					{
						continue;
					}
					bool mirrored = ShipConnectionPlacement.IsPair(candidate);
					if (!mirrored)
					{
						candidate = ShipConnectionPlacement.Centerline(candidate);
					}
					int instances = mirrored ? 2 : 1;
					// First throws InvalidOperationException if the kit has no limit rule for the
					// module, so every primary-hull child needs one.
					int limit = kit.ModuleLimits
						.First(rule => rule.ModuleId == candidate.Module.Id)
						.MaximumCount;
					if (placed.Count + instances > kit.MaximumParts
						|| placed.Count(item => item.Module.Id == candidate.Module.Id)
							+ instances > limit
						|| !ShipConnectionPlacement.FacesCorrectly(kit, candidate, parent)
						|| !ShipHullEnvelope.PreservesProportions(kit, placed, candidate, complexity)
						|| ShipConnectionPlacement.Blocked(kit, placed, candidate, true)
						|| ShipEngineClearance.BlocksInstalled(kit, placed, candidate))
					{
						continue;
					}
					// For a pair, the mirror is tested against its own counterpart parent. The
					// pair is rejected if that counterpart is missing, the mirror is blocked or
					// blocks engines, or the two halves overlap by more than 0.1.
					ShipDesignPlacement addition = candidate.Mirror();
					addition.Parent = ShipConnectionPlacement.Counterpart(placed, parentIndex);
					ShipDesignPlacement mirroredAddition = addition;
					if (mirrored
						&& (mirroredAddition.Parent < 0
							|| ShipConnectionPlacement.Blocked(
								kit, placed, mirroredAddition, true)
							|| ShipConnectionPlacement.Overlap(candidate, mirroredAddition) > 0.1f
							|| ShipEngineClearance.BlocksInstalled(
								kit, placed, mirroredAddition)))
					{
						continue;
					}
					float length = ShipHullEnvelope.LengthFraction(kit, placed, candidate);
					float width = ShipHullFootprint.Fraction(kit, placed, candidate);
					// A candidate must grow at least one fraction and shrink neither; from
					// 0.6/0.4, the pairs 0.6/0.4 and 0.65/0.38 are rejected and 0.6/0.45 passes.
					if (length < currentLength
						|| width < currentWidth
						|| length <= currentLength && width <= currentWidth)
					{
						continue;
					}
					// The score is a plain sum, so 0.7/0.4 (1.1) beats 0.6/0.45 (1.05).
					float distance = length + width;
					if (distance <= bestDistance)
					{
						continue;
					}
					bestDistance = distance;
					selected = candidate;
					pair = mirrored;
					found = true;
				}
			}
			if (!found)
			{
				return;
			}
			placed.Add(selected);
			if (pair)
			{
				// The mirror's parent is found the same way as in the check above, from selected's
				// parent index.
				placed.Add(selected.Mirror() with
				{
					Parent = ShipConnectionPlacement.Counterpart(placed, selected.Parent),
				});
			}
		}
	}
}
