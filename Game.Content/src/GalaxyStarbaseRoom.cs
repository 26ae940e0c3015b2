/*
 * Finds fallback starbase sites for crowded provinces by scoring a grid of samples inside each
 * province outline against fixed obstacles: system planets and static visible objects. The sample
 * furthest from all obstacles wins if it leaves room for the clearance radius plus the building
 * gap. Each accepted site becomes an obstacle, so the order of the crowded indices matters. The
 * result is indexed by province and is null where no room was found.
 */
namespace Game.Content;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

/// <summary>Samples the province interior only when fixed map clearance leaves no usable ground ring.</summary>
internal static class GalaxyStarbaseRoom
{
	private const int Divisions = 64;

	internal static CampaignClearanceSphere?[] Find(ContentCatalog content, CampaignDefinition campaign, int[] crowded)
	{
		var rooms = new CampaignClearanceSphere?[campaign.Provinces.Length];
		var obstacles = Fixed(content, campaign);
		float gap = campaign.GalaxyLayout.BuildingSiteGap;
		foreach (int index in crowded)
		{
			ProvinceDefinition province = campaign.Provinces[index];
			StarbaseAppearanceDefinition? starbase = province.StarbaseAppearance;
			if (starbase is null) { continue; }
			// Builds the bounding box of the outline on the ground plane.
			Vector3 minimum = new(float.PositiveInfinity), maximum = new(float.NegativeInfinity);
			foreach (PositionDefinition point in province.Boundary)
			{
				Vector3 value = new(point.X, 0f, point.Z);
				minimum = Vector3.Min(minimum, value); maximum = Vector3.Max(maximum, value);
			}
			float best = float.NegativeInfinity; Vector3 result = Vector3.Zero;
			for (int row = 0; row < Divisions; row++)
			{
				for (int column = 0; column < Divisions; column++)
				{
					// Samples sit at cell centres, with rows stepping along X and columns along Z;
					// a box 128 wide puts samples at 1, 3, 5 and so on.
					Vector3 sample = minimum + (maximum - minimum)
						* new Vector3((row + 0.5f) / Divisions, 0f, (column + 0.5f) / Divisions);
					if (!GalaxyStarbaseReservations.Inside(sample, province.Boundary)
						|| !GalaxyStarbaseReservations.NearestSystemBelongs(campaign, province, sample)) { continue; }
					float free = Free(sample, obstacles);
					// The strict comparison keeps the first sample among equals.
					if (free <= best) { continue; }
					best = free; result = sample;
				}
			}
			// The free distance must cover the clearance radius plus the gap.
			if (best < starbase.ClearanceRadius + gap) { continue; }
			rooms[index] = new(result, starbase.ClearanceRadius);
			obstacles.Add(new(result, starbase.ClearanceRadius));
		}
		return rooms;
	}

	private static List<CampaignClearanceSphere> Fixed(ContentCatalog content, CampaignDefinition campaign)
	{
		Dictionary<string, CampaignSystemDefinition> systems = campaign.Systems.ToDictionary(
			static system => system.Id, StringComparer.Ordinal);
		var result = new List<CampaignClearanceSphere>();
		foreach (ContentEntry<MapSceneDefinition> entry in content.MapScenes.Entries)
		{
			MapSceneDefinition scene = entry.Definition;
			if (scene.CampaignId != campaign.Id) { continue; }
			// Planet spheres are added once per matching scene, with a world radius taken from
			// that scene's planet diameter.
			foreach (CampaignSystemDefinition system in campaign.Systems)
			{
				result.Add(new(Position(system.Position),
					CampaignMapClearance.WorldRadius(content.Planets[system.PlanetId], scene.PlanetDiameter)));
			}
			foreach (MapObjectDefinition definition in scene.Objects)
			{
				// Roleless, invisible, planet, movable and piece objects are not fixed obstacles.
				if (definition.Role == MapObjectRole.None || definition.Opacity <= 0f
					|| definition.PlanetId is not null || GalaxyObjectPlacement.Movable(definition)
					|| GalaxyObjectPlacement.Piece(definition)) { continue; }
				CampaignMapClearance.AddObjectSpheres(result, content, definition,
					Position(systems[definition.SystemId].Position), campaign.MapAppearance.OrbitSegments);
			}
		}
		return result;
	}

	private static float Free(Vector3 position, List<CampaignClearanceSphere> obstacles)
	{
		float free = float.PositiveInfinity;
		foreach (CampaignClearanceSphere obstacle in obstacles)
		{
			// Free distance is the 3D distance to each sphere's surface and is negative inside a
			// sphere. An obstacle 10 away with radius 4 leaves 6. With no obstacles the result
			// stays infinite.
			free = MathF.Min(free, Vector3.Distance(position, obstacle.Position) - obstacle.Radius);
		}
		return free;
	}

	private static Vector3 Position(PositionDefinition position) => new(position.X, position.Y, position.Z);
}
