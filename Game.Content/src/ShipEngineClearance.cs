/*
 * Tests whether engine exhaust jets would pass through other placements. Each outlet becomes a
 * segment from the nozzle along its direction, thickened by its radius. Intersects moves that
 * segment into an obstacle's local frame, rejects it against the whole box, then checks each
 * occupied surface voxel. Clear and Complete test one engine or every terminal engine against the
 * design, while Blocks and BlocksInstalled test a single item against one engine or against all
 * terminal engines. ShipEngineOutlet supplies the segments and builds one rear outlet for modules
 * without modelled engines.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Engine;
namespace Game.Content;

/// <summary>A nozzle cannot discharge through another affixment, such as a gun mount or an engine housing.</summary>
internal static class ShipEngineClearance
{
	/// <summary>
	/// engineIndex is -1 for an engine not yet in the list; the engine's own entry and its parent
	/// are exempt because the jet starts inside or against them. Housings count as clear whatever
	/// their outlets meet.
	/// </summary>
	internal static bool Clear(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement engine, int engineIndex = -1)
	{
		if (kit.EngineHousings.Contains(engine.Module.Id)) return true;
		for (int outlet = 0; outlet < ShipEngineOutlet.Count(engine); outlet++)
		{
			ShipEngineOutlet jet = ShipEngineOutlet.From(engine, outlet);
			for (int index = 0; index < placed.Count; index++)
				if (index != engineIndex && index != engine.Parent && Intersects(jet, placed[index])) return false;
		}
		return true;
	}

	internal static bool Blocks(ShipDesignPlacement engine, ShipDesignPlacement item)
	{
		for (int outlet = 0; outlet < ShipEngineOutlet.Count(engine); outlet++)
			if (Intersects(ShipEngineOutlet.From(engine, outlet), item)) return true;
		return false;
	}

	internal static bool BlocksInstalled(ShipKitDefinition kit, List<ShipDesignPlacement> placed, ShipDesignPlacement candidate)
	{
		for (int index = 0; index < placed.Count; index++)
		{
			ShipDesignPlacement engine = placed[index];
			if (!IsTerminal(kit, placed, index)) continue;
			for (int outlet = 0; outlet < ShipEngineOutlet.Count(engine); outlet++)
				if (Intersects(ShipEngineOutlet.From(engine, outlet), candidate)) return true;
		}
		return false;
	}

	internal static bool Complete(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
	{
		for (int index = 0; index < placed.Count; index++)
			if (IsTerminal(kit, placed, index) && !Clear(kit, placed, placed[index], index)) return false;
		return true;
	}

	/// <summary>
	/// Terminal means a non-housing engine with no engine child, which matches Emitting's rule that
	/// a child engine silences its parent.
	/// </summary>
	private static bool IsTerminal(ShipKitDefinition kit, List<ShipDesignPlacement> placed, int index)
	{
		if (!kit.Engines.Contains(placed[index].Module.Id) || kit.EngineHousings.Contains(placed[index].Module.Id)) return false;
		for (int child = 0; child < placed.Count; child++)
			if (placed[child].Parent == index && kit.Engines.Contains(placed[child].Module.Id)) return false;
		return true;
	}

	private static bool Intersects(ShipEngineOutlet outlet, ShipDesignPlacement obstacle)
	{
		// For a unit quaternion the conjugate is its inverse, and a mirrored obstacle flips X so
		// that the segment meets the unmirrored voxel data.
		Quaternion inverse = Quaternion.Conjugate(obstacle.Rotation);
		Vector3 origin = Vector3.Transform(outlet.Position - obstacle.Position, inverse);
		Vector3 direction = Vector3.Transform(outlet.Direction, inverse);
		if (obstacle.Mirrored) { origin.X = -origin.X; direction.X = -direction.X; }
		Vector3 half = obstacle.LocalHalfSize;
		if (!IntersectsBounds(origin, direction, half, outlet)) return false;
		Vector3 voxel = half / 16f, size = voxel * 2f;
		for (int chunk = 0; chunk < obstacle.Module.SurfaceCells.Length; chunk++)
			for (ulong bits = obstacle.Module.SurfaceCells[chunk]; bits != 0; bits &= bits - 1)
			{
				// Each set bit is one cell of a 16 by 16 grid in X and Y, with Z taken from index
				// >> 8; index 17 gives cell (1,1,0), centred at -half + 3 × voxel in X and Y.
				int index = chunk * 64 + BitOperations.TrailingZeroCount(bits);
				Vector3 center = -half + voxel + new Vector3(index & 15, (index >> 4) & 15, index >> 8) * size;
				if (IntersectsBounds(origin - center, direction, voxel, outlet)) return true;
			}
		return false;
	}

	private static bool IntersectsBounds(Vector3 origin, Vector3 direction, Vector3 half, ShipEngineOutlet outlet)
	{
		// Inflating the box by the outlet radius treats the jet as a thick segment. The parameter
		// starts at 5% of the radius, so contact right at the nozzle is ignored, and it stops at
		// the outlet length.
		half += new Vector3(outlet.Radius);
		float near = outlet.Radius * 0.05f, far = outlet.Length;
		return Slab(origin.X, direction.X, half.X, ref near, ref far)
			&& Slab(origin.Y, direction.Y, half.Y, ref near, ref far)
			&& Slab(origin.Z, direction.Z, half.Z, ref near, ref far);
	}

	private static bool Slab(float origin, float direction, float half, ref float near, ref float far)
	{
		// A near-parallel component never limits the parameter, so the test reduces to whether the
		// origin lies inside that slab.
		if (MathF.Abs(direction) < 0.000001f) return MathF.Abs(origin) <= half;
		float first = (-half - origin) / direction, second = (half - origin) / direction;
		near = MathF.Max(near, MathF.Min(first, second));
		far = MathF.Min(far, MathF.Max(first, second));
		return near <= far;
	}
}

/// <summary>The wake emerges only from a modelled outlet; the hull itself does not emit fire.</summary>
internal readonly record struct ShipEngineOutlet(Vector3 Position, Vector3 Direction, float Radius, float Length)
{
	/// <summary>
	/// A module with no modelled engines still counts as one outlet.
	/// </summary>
	internal static int Count(ShipDesignPlacement placement) => Math.Max(1, placement.Module.Engines.Length);

	internal static ShipEngineOutlet From(ShipDesignPlacement placement, int index)
	{
		if (placement.Module.Engines.Length == 0)
		{
			// The built outlet sits at the centre of the rear face and points along -Z. Its radius
			// is 0.7 of the smaller X/Y half-size and its length is five times that, so half-sizes
			// 2 and 3 give radius 1.4 and length 7.
			float width = MathF.Min(placement.LocalHalfSize.X, placement.LocalHalfSize.Y) * 0.7f;
			return new((placement.TransformPoint(-Vector3.UnitZ * placement.LocalHalfSize.Z / placement.Scale)),
				Vector3.Transform(-Vector3.UnitZ, placement.Rotation), width, width * 5f);
		}
		ModelEngineDefinition engine = placement.Module.Engines[index];
		// Mirroring flips only the direction's X here, while the position goes to TransformPoint
		// as it stands.
		Vector3 model = new(engine.Direction.X * (placement.Mirrored ? -1 : 1), engine.Direction.Y, engine.Direction.Z);
		return new(placement.TransformPoint(new(engine.Position.X, engine.Position.Y, engine.Position.Z)), Vector3.Transform(model, placement.Rotation), engine.Radius * placement.Scale, engine.Length * placement.Scale);
	}
}
