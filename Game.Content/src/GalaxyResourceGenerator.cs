/*
 * Gives each system's generated resource set to another system picked by a seeded shuffle, then
 * moves the map objects tied to resources so they follow. The shuffled permutation is handed to
 * the starting-resource arrangement. The moves are recorded as a map from source system to target
 * system, and the scene pass uses that map afterwards.
 */
namespace Game.Content;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>Assigns one catalogued production region to every system without altering map generation.</summary>
internal static class GalaxyResourceGenerator
{
	/// <summary>Applies generated resources before campaigns are indexed and map nodes are built.</summary>
	internal static void Generate(ContentCatalog content, CampaignDefinition campaign)
	{
		campaign = GalaxyResourceDistribution.Generate(campaign);
		// XOR with a fixed constant gives the shuffle its own reproducible stream for a layout
		// seed.
		var random = new Random(campaign.GalaxyLayout.Seed ^ 5391699);
		int[] ownership = [.. Enumerable.Range(0, campaign.Systems.Length)];
		random.Shuffle(ownership);
		GalaxyStartingResources.Arrange(content, campaign, ownership);
		CampaignSystemDefinition[] systems = [.. campaign.Systems];
		Dictionary<string, string> targets = new(StringComparer.Ordinal);
		for (int position = 0; position < systems.Length; position++)
		{
			// Reads from campaign.Systems but writes into the copy, so moves never chain. For
			// ownership [2,0,1], system 0's resources go to system 2, and targets maps system 0's
			// id to system 2's id. A duplicate system id throws in Add.
			int source = ownership[position];
			targets.Add(campaign.Systems[position].Id, systems[source].Id);
			systems[source] = systems[source] with { ResourceIds = [.. campaign.Systems[position].ResourceIds] };
		}
		content.Campaigns.ReplaceGenerated(GalaxyHomeResources.Generate(content,
			campaign with { Systems = systems }));
		// Loops over a snapshot because entries of the same collection are replaced inside the
		// loop.
		foreach (var scene in content.MapScenes.Entries.ToArray())
		{
			if (scene.Definition.CampaignId != campaign.Id) { continue; }
			// Objects whose system is not in this campaign are dropped.
			MapObjectDefinition[] objects = [.. scene.Definition.Objects.Where(item => targets.ContainsKey(item.SystemId))];
			if (campaign.GalaxyLayout.VisualGenerationId is not null)
			{
				content.MapScenes.ReplaceGenerated(scene.Definition with { Objects = objects });
				continue;
			}
			for (int index = 0; index < objects.Length; index++)
			{
				MapObjectDefinition item = objects[index];
				bool hasRequirement = item.BuildingId is not null
					&& content.Buildings[item.BuildingId].RequiredResourceId is not null;
				// Only moons, resource objects and buildings that need a resource are relocated;
				// everything else stays where it was.
				if (item.Role != MapObjectRole.Moon && item.ResourceId is null && !hasRequirement) { continue; }
				objects[index] = item with { SystemId = targets[item.SystemId] };
			}
			content.MapScenes.ReplaceGenerated(scene.Definition with { Objects = objects });
		}
	}
}
