/*
 * Tries to seat one engine, or a mirrored pair, on the placement at index parent. Connections are
 * walked once in cyclic order from a random start. The first candidate that passes every
 * geometric, clearance, count and outlet-budget test is appended and true is returned; otherwise
 * the list is left as it was and false is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
namespace Game.Content;

/// <summary>Pairs carried propulsion with compatible host housings by connector signature rather than sampling framework pivots.</summary>
internal static class ShipEngineFittings
{
	internal static bool Install(ContentCatalog content, ShipKitDefinition kit, List<ShipDesignPlacement> placed, int parent, Random random)
	{
		ShipDesignPlacement support = placed[parent];
		bool housing = kit.EngineHousings.Contains(support.Module.Id);
		int start = random.Next(kit.Connections.Length);
		for (int offset = 0; offset < kit.Connections.Length; offset++)
		{
			ShipModuleConnection connection = kit.Connections[(start + offset) % kit.Connections.Length];
			if (connection.ParentModuleId != support.Module.Id || !kit.Engines.Contains(connection.ChildModuleId) || connection.ChildModuleId == support.Module.Id) continue;
			// Primary engines are fitted only into housings, and a housing accepts only candidates
			// with modelled outlets.
			if (!housing && kit.PrimaryEngines.Contains(connection.ChildModuleId)) continue;
			if (!ShipConnectionPlacement.Supports(connection, support)) continue;
			ShipDesignPlacement candidate = ShipConnectionPlacement.Attach(content, connection, support, parent);
			if (housing && candidate.Module.Engines.Length == 0) continue;
			// Candidates must sit aft of the support, and left mirrors are skipped because the
			// pair's left side is built below from the right one.
			if (candidate.Position.Z >= support.Position.Z || ShipConnectionPlacement.IsLeftMirror(candidate)) continue;
			if (!housing && !CoversEngineOpening(support, candidate)) continue;
			if (!ShipPropulsion.FacesAft(candidate) || !ShipEngineClearance.Clear(kit, placed, candidate) || ShipConnectionPlacement.Blocked(kit, placed, candidate)) continue;
			bool pair = ShipConnectionPlacement.IsPair(candidate);
			int cost = pair ? 2 : 1;
			// A module without a kit limit is capped at the drive count. cost counts both sides of
			// a pair, and active adds it only when the candidate has modelled outlets.
			int maximum = kit.ModuleLimits.FirstOrDefault(limit => limit.ModuleId == candidate.Module.Id)?.MaximumCount ?? ShipTechnologyRequirements.Drives;
			int active = ShipPlayerCatalog.FittedEngineCount(content, null, placed) + (candidate.Module.Engines.Length > 0 ? cost : 0);
			if (placed.Count + cost > Math.Min(ShipVehicleAssemblyValidator.MaximumParts, kit.MaximumParts) || placed.Count(item => item.Module.Id == candidate.Module.Id) + cost > maximum || active > ShipTechnologyRequirements.Drives) continue;
			ShipDesignPlacement mirror = candidate.Mirror(); mirror.Parent = ShipConnectionPlacement.Counterpart(placed, parent);
			// The mirror needs a counterpart support and its own clearance, and it must not
			// overlap the candidate by more than 0.1.
			if (pair && (mirror.Parent < 0 || ShipConnectionPlacement.Blocked(kit, placed, mirror) || !ShipEngineClearance.Clear(kit, placed, mirror)
				|| ShipConnectionPlacement.Overlap(candidate, mirror) > 0.1f)) continue;
			if (!ShipEngineBudget.Allows(kit, placed, pair ? new[] { candidate, mirror } : [candidate])) continue;
			placed.Add(candidate);
			if (pair) placed.Add(mirror);
			return true;
		}
		return false;
	}

	private static bool CoversEngineOpening(ShipDesignPlacement support, ShipDesignPlacement fitting)
	{
		Quaternion inverse = Quaternion.Inverse(support.Rotation);
		Vector3 relative = Vector3.Transform(fitting.Position - support.Position, inverse);
		ShipDesignPlacement localized = fitting with { Rotation = Quaternion.Normalize(inverse * fitting.Rotation) };
		Vector3 fit = localized.HalfSize, hull = support.LocalHalfSize;
		// Overlap is measured in the support's local X/Y plane against the smaller of the two
		// faces. A hull half 2×2 with a centred fitting half 1×1 overlaps 4 of 4 and passes;
		// shifting the fitting 2.5 in X leaves 0.5×2 = 1, which is below 0.65 × 4 = 2.6.
		float overlapX = MathF.Max(0, MathF.Min(hull.X, relative.X + fit.X) - MathF.Max(-hull.X, relative.X - fit.X));
		float overlapY = MathF.Max(0, MathF.Min(hull.Y, relative.Y + fit.Y) - MathF.Max(-hull.Y, relative.Y - fit.Y));
		float area = 4f * MathF.Min(hull.X * hull.Y, fit.X * fit.Y);
		return overlapX * overlapY >= area * 0.65f;
	}
}
