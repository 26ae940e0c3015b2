/*
 * Guarantees that each faction starts within reach of particular resources. Requirements turns
 * campaign settings into per-faction rules. Arrange meets those rules by permuting which system's
 * deposits sit at which map slot, and it handles the most constrained rules first.
 * RequireReachable and AreReachable recheck the result measured from fleet arrival points.
 * Placement measures from plain system positions, but the check adds arrival offsets, so a layout
 * can pass Arrange and still fail the check.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxyStartingResources
{
    /// <summary>
    /// Throws on the first rule that no matching deposit satisfies from arrival points;
    /// AreReachable runs the same test and returns a bool instead.
    /// </summary>
    internal static void RequireReachable(ContentCatalog content, CampaignDefinition campaign)
    {
        var source = content.Campaigns.Find(campaign.Id, "starting resources").Source;
        foreach (var rule in Requirements(campaign))
            if (!Reachable(campaign, rule))
                throw new InvalidDataException($"{source}: campaign '{campaign.Id}', seed {campaign.GalaxyLayout.Seed}: clear arrival points leave '{rule.ResourceId}' " +
                    $"beyond faction {rule.Owner}'s {rule.TravelTurns}-turn starting range. Check resource reach and arrival clearance.");
    }

    internal static bool AreReachable(CampaignDefinition campaign)
    {
        foreach (var rule in Requirements(campaign))
            if (!Reachable(campaign, rule)) return false;
        return true;
    }

    /// <summary>
    /// Rules are yielded only for owner indices below StartingCredits.Length that own at least one
    /// system. Each shared starting resource uses the common range and is measured from owned
    /// systems. Each distribution entry with a positive StartingTravelTurns is measured from the
    /// owner's fleets and passes UnclaimedStart as the unclaimed flag.
    /// </summary>
    internal static IEnumerable<GalaxyStartingResourceRequirement> Requirements(CampaignDefinition campaign)
    {
        var settings = campaign.GalaxyLayout;
        for (var owner = 0; owner < campaign.StartingCredits.Length; owner++)
            if (campaign.Systems.Any(system => system.Owner == owner))
            {
                foreach (var resource in settings.StartingResourceIds)
                    yield return new GalaxyStartingResourceRequirement(
                        owner, resource, settings.StartingResourceTravelTurns, false, false);
                foreach (var entry in settings.ResourceDistribution)
                    if (entry.StartingTravelTurns > 0)
                        yield return new GalaxyStartingResourceRequirement(
                            owner, entry.ResourceId, entry.StartingTravelTurns, entry.UnclaimedStart, true);
            }
    }

    private static bool Reachable(CampaignDefinition campaign, GalaxyStartingResourceRequirement rule)
    {
        // Range is compared squared: 3 turns at ReachPerTurn 10 give a limit of 30, so a deposit
        // qualifies at a squared distance of 900 or less.
        var limit = rule.TravelTurns * campaign.ReachPerTurn;
        var origins = Origins(campaign, rule.Owner, rule.FromFleet, true);
        for (var index = 0; index < campaign.Systems.Length; index++)
        {
            var system = campaign.Systems[index];
            if (!Eligible(system, rule.Owner, rule.Unclaimed)) continue;
            if (system.ResourceIds.Contains(rule.ResourceId, StringComparer.Ordinal) &&
                DistanceSquared(campaign, index, origins, true) <= limit * limit) return true;
        }
        return false;
    }

    internal static void Arrange(ContentCatalog content, CampaignDefinition campaign, int[] destinations)
    {
        var settings = campaign.GalaxyLayout;
        var starting = settings.StartingResourceIds;
        // A null or duplicated starting list, or a range outside 1 to 20 turns, is rejected before
        // any rule is built.
        if (starting == null || starting.Distinct(StringComparer.Ordinal).Count() != starting.Length ||
            settings.StartingResourceTravelTurns is < 1 or > 20)
            throw new InvalidDataException($"Campaign '{campaign.Id}': starting resources must be unique and their travel range must be 1–20 turns.");
        foreach (var id in starting) content.Resources.Find(id, campaign.Id + " startingResourceIds");
        var sources = new int[campaign.Systems.Length];
        var reserved = new bool[sources.Length];
        // destinations must be a permutation of the system indices. sources is its inverse, so
        // sources[slot] names the system whose deposits currently sit at that slot; for example,
        // destinations {2,0,1} gives sources {1,2,0}.
        for (var id = 0; id < destinations.Length; id++) sources[destinations[id]] = id;
        // Rules with the fewest eligible in-range slots run first, so tightly constrained factions
        // reserve sites before looser rules can take them.
        foreach (var rule in Requirements(campaign).OrderBy(rule => EligibleSiteCount(campaign, rule)))
            ArrangeResource(campaign, sources, reserved, rule.Owner, rule.ResourceId, rule.TravelTurns,
                rule.Unclaimed, rule.FromFleet,
                content.Campaigns.Find(campaign.Id, "starting resources").Source);
        // Inverting sources again writes the adjusted permutation back into the caller's array.
        for (var index = 0; index < sources.Length; index++) destinations[sources[index]] = index;
    }

    internal static bool HasEligibleSites(CampaignDefinition campaign)
    {
        foreach (var rule in Requirements(campaign))
            if (EligibleSiteCount(campaign, rule) == 0) return false;
        return true;
    }

    private static int EligibleSiteCount(CampaignDefinition campaign, GalaxyStartingResourceRequirement rule)
    {
        var limit = rule.TravelTurns * campaign.ReachPerTurn;
        var origins = Origins(campaign, rule.Owner, rule.FromFleet, false);
        var count = 0;
        for (var index = 0; index < campaign.Systems.Length; index++)
            if (Eligible(campaign.Systems[index], rule.Owner, rule.Unclaimed) &&
                DistanceSquared(campaign, index, origins, false) <= limit * limit) count++;
        return count;
    }

    /// <summary>
    /// Places one resource by mutating sources and reserved. If an eligible in-range slot already
    /// holds the resource, the first such slot is reserved and kept, even if an earlier rule
    /// reserved it. Otherwise the nearest unreserved eligible slot in range is found, with the
    /// lowest index winning ties. Its contents are then swapped with those of the first unreserved
    /// slot anywhere that holds the resource.
    /// </summary>
    private static void ArrangeResource(
        CampaignDefinition campaign, int[] sources, bool[] reserved,
        int owner, string resource, int turns, bool unclaimed, bool fromFleet, string source)
    {
        var systems = campaign.Systems;
        var limit = turns * campaign.ReachPerTurn;
        var origins = Origins(campaign, owner, fromFleet, false);
        var direct = -1;
        var empty = -1;
        var emptyDistance = float.MaxValue;
        for (var index = 0; index < systems.Length; index++)
        {
            if (!Eligible(systems[index], owner, unclaimed)) continue;
            var distance = DistanceSquared(campaign, index, origins, false);
            if (distance > limit * limit) continue;
            // Deposits are read through sources, the system whose contents occupy this slot, while
            // eligibility and distance come from the slot itself.
            if (systems[sources[index]].ResourceIds.Contains(resource, StringComparer.Ordinal)) { direct = index; break; }
            if (reserved[index] || distance >= emptyDistance) continue;
            emptyDistance = distance;
            empty = index;
        }
        if (direct >= 0) { reserved[direct] = true; return; }
        var moved = -1;
        for (var index = 0; index < systems.Length; index++)
            if (!reserved[index] && systems[sources[index]].ResourceIds.Contains(resource, StringComparer.Ordinal)) { moved = index; break; }
        // The swap below moves the source's whole deposit list, not just this resource. Because
        // reserved slots never take part in a swap, earlier placements survive.
        if (empty < 0 || moved < 0)
            throw new InvalidDataException($"{source}: campaign '{campaign.Id}', seed {campaign.GalaxyLayout.Seed}: " +
                $"cannot place '{resource}' within faction {owner}'s {turns}-turn range. " + (empty < 0
                    ? "No unreserved eligible system is in range. Increase nearby eligible sites or review competing starting guarantees."
                    : "No unreserved deposit remains. Increase the deposit count or review competing starting guarantees."));
        (sources[empty], sources[moved]) = (sources[moved], sources[empty]);
        reserved[empty] = true;
    }

    /// <summary>
    /// Unclaimed rules accept only unowned systems; other rules also accept the owner's own
    /// systems, and another faction's system never qualifies.
    /// </summary>
    internal static bool Eligible(CampaignSystemDefinition system, int owner, bool unclaimed) =>
        unclaimed ? system.Owner < 0 : system.Owner < 0 || system.Owner == owner;

    /// <summary>
    /// Uses the same choice as Origins: a fleet location counts only when fromFleet is set and the
    /// owner has a fleet, and otherwise owned systems count.
    /// </summary>
    internal static bool IsOrigin(CampaignDefinition campaign, CampaignSystemDefinition system, int owner, bool fromFleet) =>
        fromFleet && campaign.Fleets.Any(fleet => fleet.Owner == owner)
            ? campaign.Fleets.Any(fleet => fleet.Owner == owner && fleet.SystemId == system.Id)
            : system.Owner == owner;

    private static Vector3[] Origins(CampaignDefinition campaign, int owner, bool fromFleet, bool arrivals)
    {
        // fleets stays null when fromFleet is false or the owner has no fleets, and the code then
        // falls back to owned systems as origins.
        HashSet<string>? fleets = null;
        if (fromFleet)
            foreach (var fleet in campaign.Fleets)
                if (fleet.Owner == owner) (fleets ??= new HashSet<string>(StringComparer.Ordinal)).Add(fleet.SystemId);
        var origins = new List<Vector3>();
        foreach (var system in campaign.Systems)
            if (fleets != null ? fleets.Contains(system.Id) : system.Owner == owner)
                origins.Add(Position(system, campaign, arrivals));
        return origins.ToArray();
    }

    private static float DistanceSquared(CampaignDefinition campaign, int destination, Vector3[] origins, bool arrivals)
    {
        // With no origins the result stays float.MaxValue, so no slot is in range.
        var nearest = float.MaxValue;
        var position = Position(campaign.Systems[destination], campaign, arrivals);
        foreach (var origin in origins) nearest = MathF.Min(nearest, Vector3.DistanceSquared(position, origin));
        return nearest;
    }

    private static Vector3 Position(CampaignSystemDefinition system, CampaignDefinition campaign, bool arrival)
    {
        var position = new Vector3(system.Position.X, system.Position.Y, system.Position.Z);
        if (!arrival) return position;
        // A system's own arrival offset overrides the campaign default.
        var offset = system.FleetArrivalOffset ?? campaign.FleetArrivalOffset;
        return position + new Vector3(offset.X, offset.Y, offset.Z);
    }
}
