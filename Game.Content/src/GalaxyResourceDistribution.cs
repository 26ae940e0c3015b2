namespace Game.Content;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>Deals the deposits of each distributed resource out over the systems.</summary>
internal static class GalaxyResourceDistribution
{
	/// <summary>
	/// Each rule wants at least MinimumDeposits deposits and one for every SystemsPerDeposit
	/// systems; deposits already there count. The rest go to systems without that resource, the
	/// one holding fewest deposits first, ties in an order shuffled from the layout seed.
	/// </summary>
	internal static CampaignDefinition Generate(CampaignDefinition campaign)
	{
		GalaxyResourceDistributionDefinition[] rules = campaign.GalaxyLayout!.ResourceDistribution;
		if (rules.Length == 0) { return campaign; }
		// Seed XOR a fixed constant, like the resource shuffle that follows, keeps this order apart
		// from the other seed-driven streams.
		var random = new Random(campaign.GalaxyLayout.Seed ^ 0x4445504F);
		int[] order = [.. Enumerable.Range(0, campaign.Systems.Length)];
		random.Shuffle(order);
		List<string>[] resources = [.. campaign.Systems.Select(system => system.ResourceIds.ToList())];
		foreach (GalaxyResourceDistributionDefinition rule in rules)
		{
			// A rule without a positive share per system asks only for its minimum.
			int wanted = Math.Max(rule.MinimumDeposits,
				rule.SystemsPerDeposit > 0 ? campaign.Systems.Length / rule.SystemsPerDeposit : 0);
			int held = resources.Count(list => list.Contains(rule.ResourceId, StringComparer.Ordinal));
			for (; held < wanted; held++)
			{
				int target = -1;
				foreach (int index in order)
				{
					if (resources[index].Contains(rule.ResourceId, StringComparer.Ordinal)) { continue; }
					if (target < 0 || resources[index].Count < resources[target].Count) { target = index; }
				}
				// Every system already holds this resource.
				if (target < 0) { break; }
				resources[target].Add(rule.ResourceId);
			}
		}
		return campaign with
		{
			Systems = [.. campaign.Systems.Select((system, index) => system with { ResourceIds = [.. resources[index]] })],
		};
	}
}
