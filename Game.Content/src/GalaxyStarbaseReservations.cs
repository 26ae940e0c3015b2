/*
 * Reserves ground for each province's starbase before buildings are placed, avoiding clearance
 * spheres for map objects, building sites and fleet arrival points. Precomputed rooms are claimed
 * first. Provinces holding an owned system are placed next, then the rest. Each claim becomes an
 * obstacle for later provinces. Without rooms, failures come back as province indices and nothing
 * is written. With rooms, a failing owned province throws, and other failures are left without a
 * starting position.
 */
namespace Game.Content;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using Engine.Math;

/// <summary>Claims starbase ground before buildings are placed.</summary>
internal static partial class GalaxyStarbaseReservations
{
	internal static int[] Generate(ContentCatalog content, CampaignDefinition campaign,
		CampaignClearanceSphere?[]? rooms = null)
	{
		// With no starbase contract or no visual generation, there is nothing to reserve.
		if (campaign.Starbase is null || campaign.GalaxyLayout?.VisualGenerationId is null) { return []; }
		var obstacles = CampaignMapClearance.Build(content, campaign, buildingSites: true).ToList();
		// Each arrival point is blocked by the arrival radius plus the berth gap, at the system's
		// own offset or the campaign default.
		float arrival = CampaignMapClearance.ArrivalRadius(campaign)
			+ campaign.FleetAppearance.BerthGap;
		foreach (CampaignSystemDefinition system in campaign.Systems)
		{
			PositionDefinition offset = system.FleetArrivalOffset ?? campaign.FleetArrivalOffset;
			obstacles.Add(new(new Vector3(system.Position.X + offset.X, system.Position.Y + offset.Y,
				system.Position.Z + offset.Z), arrival));
		}
		// Candidate ranking evaluates every obstacle; keep endpoint and ground-distance data in one one-time buffer.
		var intervals = new CampaignClearanceInterval[obstacles.Count + campaign.Provinces.Length];
		ProvinceDefinition[] provinces = [.. campaign.Provinces];
		var unplaced = new List<int>();
		bool[] starbaseClaimed = new bool[provinces.Length];
		for (int index = 0; rooms is not null && index < provinces.Length; index++)
		{
			// Rooms are indexed by province; a null entry, or a room that now overlaps an
			// obstacle, falls through to normal placement.
			if (rooms[index] is not { } room) { continue; }
			StarbaseAppearanceDefinition? starbase = provinces[index].StarbaseAppearance;
			if (starbase is null
				|| Overlaps(room.Position, starbase.ClearanceRadius, campaign.GalaxyLayout.BuildingSiteGap,
					obstacles)) { continue; }
			provinces[index] = provinces[index] with {
				StarbaseAppearance = starbase with { StartingPosition = new(room.Position.X, 0f, room.Position.Z) },
			};
			obstacles.Add(new(room.Position, starbase.ClearanceRadius));
			starbaseClaimed[index] = true;
		}
		for (int priority = 0; priority < 2; priority++)
		{
			for (int index = 0; index < provinces.Length; index++)
			{
				ProvinceDefinition province = provinces[index];
				if (starbaseClaimed[index]) { continue; }
				StarbaseAppearanceDefinition? starbase = province.StarbaseAppearance;
				if (starbase is null) { continue; }
				bool hasCapital = false;
				foreach (CampaignSystemDefinition metric in campaign.Systems)
				{
					// A system counts as owned when Owner >= 0.
					if (metric.Owner < 0 || !province.SystemIds.AsSpan().Contains(metric.Id)) { continue; }
					hasCapital = true;
					break;
				}
				// Pass 0 handles provinces with an owned system and pass 1 the others, so owned
				// provinces get first pick of space.
				if (hasCapital != (priority == 0)) { continue; }
				if (TryPlace(campaign, province, starbase.ClearanceRadius, obstacles, intervals,
					out Vector3 place))
				{
					provinces[index] = province with { StarbaseAppearance = starbase with {
						StartingPosition = new(place.X, 0f, place.Z) } };
					obstacles.Add(new(place, starbase.ClearanceRadius));
					starbaseClaimed[index] = true;
				}
				else if (rooms is null) { unplaced.Add(index); }
				else if (hasCapital)
				{
					throw new InvalidDataException($"Campaign '{campaign.Id}', seed {campaign.GalaxyLayout.Seed}: " +
						$"province '{province.Id}' has no starting starbase space before future building placement. " +
						$"Review province space, model bounds and arrival clearance.");
				}
			}
		}
		// Returning before ReplaceGenerated leaves the catalog untouched.
		if (unplaced.Count > 0) { return [.. unplaced]; }
		content.Campaigns.ReplaceGenerated(campaign with { Provinces = provinces });
		return [];
	}

	private static bool TryPlace(CampaignDefinition campaign, ProvinceDefinition definition, float radius,
		List<CampaignClearanceSphere> obstacles, CampaignClearanceInterval[] intervals,
		out Vector3 place)
	{
		// Tries around the capital first, then each other province system once; First throws if an
		// id is not a campaign system.
		foreach (string systemId in definition.SystemIds.Prepend(definition.CapitalSystemId)
			.Distinct(StringComparer.Ordinal))
		{
			CampaignSystemDefinition system = campaign.Systems.First(item => item.Id == systemId);
			foreach (Vector3 candidate in CampaignClearancePlacement.Candidates(
				new(system.Position.X, 0f, system.Position.Z), radius, campaign.GalaxyLayout.BuildingSiteGap,
				campaign.FleetAppearance.ClearanceDirections, CollectionsMarshal.AsSpan(obstacles), intervals))
			{
				// The first candidate inside the outline whose nearest system belongs to the
				// province wins. If no system yields one, the interior search is the last resort.
				if (!Inside(candidate, definition.Boundary)
					|| !NearestSystemBelongs(campaign, definition, candidate)) { continue; }
				place = candidate;
				return true;
			}
		}
		return TryInterior(campaign, definition, radius, CollectionsMarshal.AsSpan(obstacles), out place);
	}

	private static bool Overlaps(Vector3 position, float radius, float gap,
		List<CampaignClearanceSphere> obstacles)
	{
		foreach (CampaignClearanceSphere obstacle in obstacles)
		{
			// The overlap test includes the building-site gap.
			if (!obstacle.Overlaps(position, radius, gap)) { continue; }
			return true;
		}
		return false;
	}

	/// <summary>Attributes a building final-mesh ground footprint to its seat, including at province boundaries.</summary>
	internal static bool NearestSystemBelongs(CampaignDefinition campaign, ProvinceDefinition province, Vector3 position)
	{
		// Compares squared XZ distances and ignores Y; the strict < keeps the earlier system on
		// ties.
		float nearest = float.PositiveInfinity;
		string nearestId = "";
		foreach (CampaignSystemDefinition system in campaign.Systems)
		{
			float x = position.X - system.Position.X, z = position.Z - system.Position.Z;
			float distance = x * x + z * z;
			if (distance >= nearest) { continue; }
			nearest = distance;
			nearestId = system.Id;
		}
		return province.SystemIds.AsSpan().Contains(nearestId);
	}

	/// <summary>Casts a ray to the right of the centre so shared boundary endpoints are counted once.</summary>
	internal static bool Inside(Vector3 position, PositionDefinition[] boundary)
	{
		bool inside = false;
		// Even-odd ray cast along +X; previous starts at the last vertex so the outline closes. An
		// empty boundary gives false.
		for (int current = 0, previous = boundary.Length - 1; current < boundary.Length; previous = current++)
		{
			PositionDefinition point = boundary[current], prior = boundary[previous];
			// The half-open Z test counts a shared endpoint once and skips horizontal edges, so
			// the divisor below is never zero.
			if ((point.Z > position.Z) == (prior.Z > position.Z)) { continue; }
			// Computes the X where the edge crosses the position's Z; a crossing to its right
			// toggles the result.
			if (position.X < (prior.X - point.X) * (position.Z - point.Z) / (prior.Z - point.Z) + point.X)
			{
				inside = !inside;
			}
		}
		return inside;
	}
}
