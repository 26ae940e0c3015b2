/*
 * Places the main engines on a generated ship. Install calls FitEngines, and only if that places
 * no engine instance does it hand over to ShipPropulsionSupports, which adds support fittings and
 * calls FitEngines again. For each required engine unit, FitEngines picks the aft-facing
 * attachment lowest in Z, with some jitter. After its first pick it sticks to that engine module,
 * and at the end it adds fittings to each engine of that module. AlignForward turns the whole
 * design half a turn about Y when primary-engine thrust points mainly along +Z. ReportRejected
 * only writes one diagnostic line per possible engine attachment to standard error.
 */
using System.Numerics;
using Engine.Math;

namespace Game.Content;

internal static class ShipPropulsion
{
	internal static void AlignForward(
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed)
	{
		Vector3 thrust = Vector3.Zero;
		foreach (ShipDesignPlacement item in placed)
		{
			if (!kit.PrimaryEngines.Contains(item.Module.Id))
			{
				continue;
			}
			for (int outlet = 0; outlet < item.Module.Engines.Length; outlet++)
			{
				ShipEngineOutlet engine = ShipEngineOutlet.From(item, outlet);
				// Each outlet direction is weighted by radius squared, so a radius-2 outlet counts
				// four times as much as a radius-1 outlet.
				thrust += engine.Direction * (engine.Radius * engine.Radius);
			}
		}
		// The design is turned only when Z dominates: thrust (1, 0.5, 2) turns since 2 > 1.5, but
		// (1, 1, 1.5) does not.
		if (thrust.Z <= 0.0f
			|| thrust.Z <= MathF.Abs(thrust.X) + MathF.Abs(thrust.Y))
		{
			return;
		}
		// Half a turn about Y negates the X and Z of every position, and the same turn is composed
		// onto each rotation.
		Quaternion rotation = DetMath.AxisAngle(Vector3.UnitY, MathF.PI);
		for (int index = 0; index < placed.Count; index++)
		{
			ShipDesignPlacement item = placed[index];
			placed[index] = item with
			{
				Position = Vector3.Transform(item.Position, rotation),
				Rotation = Quaternion.Normalize(rotation * item.Rotation),
			};
		}
	}

	internal static void ReportRejected(
		ContentCatalog content,
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed)
	{
		foreach (ShipModuleConnection joint in kit.Connections)
		{
			if (!kit.PrimaryEngines.Contains(joint.ChildModuleId))
			{
				continue;
			}
			for (int parentIndex = 0; parentIndex < placed.Count; parentIndex++)
			{
				ShipDesignPlacement parent = placed[parentIndex];
				if (parent.Module.Id != joint.ParentModuleId
					|| !ShipConnectionPlacement.Supports(joint, parent))
				{
					continue;
				}
				ShipDesignPlacement candidate =
					ShipConnectionPlacement.Attach(content, joint, parent, parentIndex, 0);
				Console.Error.WriteLine(
					$"Engine candidate {candidate.Module.Id} at {candidate.Position}: "
						+ $"aft={FacesAft(candidate, 0.85f)}, "
						+ $"blocked={ShipConnectionPlacement.Blocked(kit, placed, candidate, false)}, "
						+ $"exhaustClear={ShipEngineClearance.Clear(kit, placed, candidate)}.");
			}
		}
	}

	internal static void Install(
		ContentCatalog content,
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed,
		bool capital,
		Random random)
	{
		if (!FitEngines(content, kit, placed, capital, random))
		{
			ShipPropulsionSupports.Install(content, kit, placed, capital, random);
		}
	}

	internal static bool FitEngines(
		ContentCatalog content,
		ShipKitDefinition kit,
		List<ShipDesignPlacement> placed,
		bool capital,
		Random random)
	{
		// Min and Max throw InvalidOperationException on an empty list, so placed must already
		// hold at least one fitting.
		float minimumZ = placed.Min(item => item.Minimum.Z);
		float maximumZ = placed.Max(item => item.Maximum.Z);
		string? previousEngine = null;
		int engineInstances = 0;
		// Capital ships need four engine instances and others need two; a mirrored pair counts as
		// two.
		int requiredInstances = capital ? 4 : 2;
		for (int unit = 0; unit < requiredInstances; unit++)
		{
			ShipDesignPlacement selected = default;
			List<ShipDesignPlacement>? selectedPlaced = null;
			float bestDepth = float.PositiveInfinity;
			bool found = false;
			bool pair = false;
			foreach (ShipModuleConnection joint in kit.Connections)
			{
				// After the first pick, only joints for that same engine module are tried.
				if (!kit.PrimaryEngines.Contains(joint.ChildModuleId)
					|| previousEngine is not null
					&& joint.ChildModuleId != previousEngine)
				{
					continue;
				}
				for (int parentIndex = 0; parentIndex < placed.Count; parentIndex++)
				{
					ShipDesignPlacement parent = placed[parentIndex];
					if (parent.Module.Id != joint.ParentModuleId
						|| ShipConnectionPlacement.IsLeftMirror(parent)
						|| kit.Engines.Contains(parent.Module.Id)
						|| !ShipConnectionPlacement.Supports(joint, parent))
					{
						continue;
					}
					ShipDesignPlacement candidate =
						ShipConnectionPlacement.Attach(content, joint, parent, parentIndex);
					// Candidates must start in the lowest 35% of the Z span: for Z from -10 to 10,
					// Minimum.Z must be at most -10 + 20 × 0.35 = -3.
					if (ShipConnectionPlacement.IsLeftMirror(candidate)
						|| candidate.Minimum.Z
							> minimumZ + (maximumZ - minimumZ) * 0.35f
						|| !FacesAft(candidate, 0.85f))
					{
						continue;
					}
					bool mirrored = ShipConnectionPlacement.IsPair(candidate);
					if (!mirrored)
					{
						candidate = ShipConnectionPlacement.Centerline(candidate);
					}
					// A module with no limit rule defaults to a limit of 2.
					int limit = kit.ModuleLimits
						.FirstOrDefault(rule => rule.ModuleId == candidate.Module.Id)
						?.MaximumCount
						?? 2;
					int existing = placed.Count(item => item.Module.Id == candidate.Module.Id);
					// A pair is refused if it would overshoot the required count; with 1 of 2
					// already placed, only a centerline engine fits.
					if (existing + (mirrored ? 2 : 1) > limit
						|| engineInstances + (mirrored ? 2 : 1) > requiredInstances
						|| ShipConnectionPlacement.Blocked(kit, placed, candidate, false)
						|| !ShipEngineClearance.Clear(kit, placed, candidate))
					{
						continue;
					}
					ShipDesignPlacement mirroredCandidate = candidate.Mirror();
					if (mirrored)
					{
						int mirroredParent =
							ShipConnectionPlacement.Counterpart(placed, parentIndex);
						if (mirroredParent < 0)
						{
							continue;
						}
						mirroredCandidate = mirroredCandidate with
						{
							Parent = mirroredParent,
						};
						if (ShipConnectionPlacement.Blocked(
								kit, placed, mirroredCandidate, false)
							|| ShipConnectionPlacement.Overlap(
								candidate, mirroredCandidate) > 0.1f
							|| !ShipEngineClearance.Clear(kit, placed, mirroredCandidate))
						{
							continue;
						}
					}
					if (!ShipEngineBudget.Allows(
						kit,
						placed,
						mirrored ? [candidate, mirroredCandidate] : [candidate]))
					{
						continue;
					}
					// Depth 0 is the lowest Z of the design, and up to 0.15 of random jitter lets
					// nearby spots trade places; the lowest value wins.
					float depth =
						(candidate.Minimum.Z - minimumZ) / (maximumZ - minimumZ)
							+ random.NextSingle() * 0.15f;
					if (depth >= bestDepth)
					{
						continue;
					}
					List<ShipDesignPlacement>? housed = null;
					// Housing modules are tried together with their fittings on a copy of the
					// list. If the fittings fail, the candidate is dropped; if chosen, the copy
					// replaces placed as a whole.
					if (kit.EngineHousings.Contains(candidate.Module.Id))
					{
						housed = [.. placed, candidate];
						if (mirrored)
						{
							housed.Add(mirroredCandidate);
						}
						if (!ShipEngineFittings.Install(
								content, kit, housed, placed.Count, random))
						{
							continue;
						}
					}
					bestDepth = depth;
					selected = candidate;
					selectedPlaced = housed;
					pair = mirrored;
					found = true;
				}
			}
			if (!found)
			{
				break;
			}
			previousEngine = selected.Module.Id;
			if (selectedPlaced is not null)
			{
				placed.Clear();
				placed.AddRange(selectedPlaced);
			}
			else
			{
				placed.Add(selected);
				if (pair)
				{
					placed.Add(selected.Mirror() with
					{
						Parent = ShipConnectionPlacement.Counterpart(placed, selected.Parent),
					});
				}
			}
			engineInstances += pair ? 2 : 1;
		}
		// count is fixed before the loop, so fittings appended during it are not visited.
		for (int index = 0, count = placed.Count;
			index < count;
			index++)
		{
			ShipDesignPlacement engine = placed[index];
			if (engine.Module.Id != previousEngine
				|| ShipConnectionPlacement.IsLeftMirror(engine))
			{
				continue;
			}
			// Housings get up to three fitting attempts and other engines one; the first failed
			// attempt stops that engine.
			int fittings = kit.EngineHousings.Contains(engine.Module.Id) ? 3 : 1;
			for (int item = 0; item < fittings; item++)
			{
				if (!ShipEngineFittings.Install(
						content, kit, placed, index, random))
				{
					break;
				}
			}
		}
		return engineInstances > 0;
	}

	/// <summary>
	/// With no engine outlets, the fitting's rotated -Z must have Z below -estimatedAlignment. With
	/// outlets, every outlet direction (X flipped when Mirrored), once rotated, must have Z below
	/// -0.65, whatever estimatedAlignment is.
	/// </summary>
	internal static bool FacesAft(ShipDesignPlacement fitting, float estimatedAlignment = 0.65f)
	{
		if (fitting.Module.Engines.Length == 0)
		{
			return Vector3.Transform(-Vector3.UnitZ, fitting.Rotation).Z < -estimatedAlignment;
		}
		foreach (ModelEngineDefinition engine in fitting.Module.Engines)
		{
			Vector3 direction = new(
				engine.Direction.X * (fitting.Mirrored ? -1 : 1),
				engine.Direction.Y,
				engine.Direction.Z);
			if (Vector3.Transform(direction, fitting.Rotation).Z >= -0.65f)
			{
				return false;
			}
		}
		return true;
	}
}
