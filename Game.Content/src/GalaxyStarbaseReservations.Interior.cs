namespace Game.Content;

using System;
using System.Linq;
using System.Numerics;

internal static partial class GalaxyStarbaseReservations
{
	/// <summary>
	/// When no candidate around the province's systems fits, scans a lattice over its bounds for
	/// the clear point nearest its capital that lies inside the boundary and nearest one of its own
	/// systems.
	/// </summary>
	private static bool TryInterior(CampaignDefinition campaign, ProvinceDefinition definition, float radius,
		ReadOnlySpan<CampaignClearanceSphere> obstacles, out Vector3 place)
	{
		place = default;
		if (definition.Boundary.Length == 0) { return false; }
		float minX = definition.Boundary.Min(point => point.X), maxX = definition.Boundary.Max(point => point.X);
		float minZ = definition.Boundary.Min(point => point.Z), maxZ = definition.Boundary.Max(point => point.Z);
		// Steps of the starbase radius, but never more than 64 across, so a large province stays
		// cheap to scan.
		float step = MathF.Max(radius, MathF.Max(maxX - minX, maxZ - minZ) / 64f);
		if (!(step > 0f)) { return false; }
		CampaignSystemDefinition capital = campaign.Systems.First(item => item.Id == definition.CapitalSystemId);
		Vector3 center = new(capital.Position.X, 0f, capital.Position.Z);
		float nearest = float.PositiveInfinity;
		for (int column = 0; minX + (column + 0.5f) * step < maxX; column++)
		{
			for (int row = 0; minZ + (row + 0.5f) * step < maxZ; row++)
			{
				Vector3 candidate = new(minX + (column + 0.5f) * step, 0f, minZ + (row + 0.5f) * step);
				float distance = Vector3.DistanceSquared(candidate, center);
				// Strict comparison keeps the first lattice point on equal distances.
				if (distance >= nearest
					|| !Inside(candidate, definition.Boundary)
					|| !NearestSystemBelongs(campaign, definition, candidate)
					|| !CampaignClearancePlacement.IsClear(candidate, radius, campaign.GalaxyLayout!.BuildingSiteGap, obstacles)) { continue; }
				nearest = distance;
				place = candidate;
			}
		}
		return float.IsFinite(nearest);
	}
}
