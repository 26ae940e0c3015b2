/*
 * Chooses each system's fleet arrival offset so that an arriving fleet body clears world obstacles
 * and optional reserved rooms. It also checks the result on the finished map. Generate first
 * places each system on its own with CampaignClearancePlacement.Find. Only when starting resources
 * are then unreachable does it collect every candidate point per system and let
 * GalaxyArrivalSelection choose one point for each system together. ValidateFinal repeats the
 * overlap test against world obstacles and the reachability requirement.
 */
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Finds one fixed arrival point for each seeded star system.  When
/// independent choices leave starting resources unreachable, selection uses
/// the complete set of feasible points for all systems together.
/// </summary>
internal static class GalaxyFleetArrivalPlacement
{
    internal static void Generate(ContentCatalog content,
        CampaignDefinition campaign,
        CampaignClearanceSphere?[]? rooms = null)
    {
        if (!campaign.GalaxyLayout!.PlaceFleetArrivals)
            return;
        CampaignClearanceSphere[] clearance = CampaignMapClearance.BuildWorlds(content, campaign);
        float bodyRadius = CampaignMapClearance.ArrivalBodyRadius(campaign);
        // Null room entries are skipped. Each room grows by BuildingSiteGap plus the difference
        // between the arrival radius and the body radius, and it is added to a copy of the world
        // clearance.
        if (rooms != null)
        {
            List<CampaignClearanceSphere> reserved = new(clearance);
            float roomPadding = campaign.GalaxyLayout.BuildingSiteGap +
                CampaignMapClearance.ArrivalRadius(campaign) - bodyRadius;
            foreach (CampaignClearanceSphere? sphere in rooms)
                if (sphere is { } value)
                    reserved.Add(value with { Radius = value.Radius + roomPadding });
            clearance = reserved.ToArray();
        }
        // One interval buffer, sized to the obstacle count, is passed to every Find and Candidates
        // call.
        CampaignClearanceInterval[] intervals = new CampaignClearanceInterval[clearance.Length];
        CampaignSystemDefinition[] systems = campaign.Systems.ToArray();
        for (int systemIndex = 0; systemIndex < systems.Length; ++systemIndex)
        {
            CampaignSystemDefinition system = systems[systemIndex];
            // A system's own offset overrides the campaign default. Only its X and Z shift the
            // starting point; Find sets the final height.
            PositionDefinition offset = system.FleetArrivalOffset ??
                campaign.FleetArrivalOffset;
            Vector3 arrival = new(system.Position.X, system.Position.Y,
                system.Position.Z);
            Vector3 selected = CampaignClearancePlacement.Find(
                arrival + new Vector3(offset.X, 0, offset.Z), bodyRadius,
                campaign.FleetAppearance.BerthGap,
                campaign.FleetAppearance.ClearanceDirections, clearance,
                intervals, verticalOnly: false) - arrival;
            // The chosen point is stored relative to the system position, including any vertical
            // shift Find made.
            systems[systemIndex] = system with
            {
                FleetArrivalOffset = new(selected.X, selected.Y, selected.Z)
            };
        }

        CampaignDefinition provisional = campaign with { Systems = systems };
        // When the independent choices already leave starting resources reachable, they are kept
        // and the joint search is skipped.
        if (!GalaxyStartingResources.AreReachable(provisional))
        {
            Vector3[][] candidatePoints = new Vector3[systems.Length][];
            for (int systemIndex = 0; systemIndex < systems.Length; ++systemIndex)
            {
                // Candidates start from the offsets in campaign.Systems, not from the first-pass
                // results held in systems.
                CampaignSystemDefinition system = campaign.Systems[systemIndex];
                PositionDefinition offset = system.FleetArrivalOffset ??
                    campaign.FleetArrivalOffset;
                Vector3 arrival = new(system.Position.X + offset.X,
                    system.Position.Y,
                    system.Position.Z + offset.Z);
                candidatePoints[systemIndex] = CampaignClearancePlacement.Candidates(
                    arrival, bodyRadius,
                    campaign.FleetAppearance.BerthGap,
                    campaign.FleetAppearance.ClearanceDirections, clearance,
                    intervals, verticalOnly: false);
            }
            // Select returns one index per system into that system's candidate array.
            int[] selectedPoints = GalaxyArrivalSelection.Select(content, campaign,
                candidatePoints);
            for (int systemIndex = 0; systemIndex < systems.Length; ++systemIndex)
            {
                CampaignSystemDefinition system = systems[systemIndex];
                Vector3 absolute = candidatePoints[systemIndex][selectedPoints[systemIndex]];
                Vector3 relative = absolute - new Vector3(system.Position.X,
                    system.Position.Y, system.Position.Z);
                systems[systemIndex] = system with
                {
                    FleetArrivalOffset = new(relative.X, relative.Y, relative.Z)
                };
            }
        }

        CampaignDefinition selectedCampaign = campaign with { Systems = systems };
        // Reachability is required again for the final choice before the campaign is replaced.
        GalaxyStartingResources.RequireReachable(content, selectedCampaign);
        content.Campaigns.ReplaceGenerated(selectedCampaign);
    }

    /// <summary>
    /// Checks that every fleet arrival on the finished map clears all
    /// obstacles and that starting resources remain reachable.
    /// </summary>
    internal static void ValidateFinal(ContentCatalog content, CampaignDefinition campaign)
    {
        GalaxyLayoutDefinition? settings = campaign.GalaxyLayout;
        if (settings is not { PlaceFleetArrivals: true })
            return;
        CampaignClearanceSphere[] clearance = CampaignMapClearance.BuildWorlds(content, campaign);
        float bodyRadius = CampaignMapClearance.ArrivalBodyRadius(campaign);
        float berthGap = campaign.FleetAppearance.BerthGap;
        string source = content.Campaigns.Find(campaign.Id, "arrival clearance").Source;
        foreach (CampaignSystemDefinition system in campaign.Systems)
        {
            PositionDefinition offset = system.FleetArrivalOffset ??
                campaign.FleetArrivalOffset;
            // Unlike Generate, this includes the offset's Y, because stored offsets carry the
            // height chosen during placement.
            Vector3 arrival = new(system.Position.X + offset.X,
                system.Position.Y + offset.Y, system.Position.Z + offset.Z);
            foreach (ref readonly CampaignClearanceSphere obstacle in System.MemoryExtensions.AsSpan(clearance))
            {
                // requiredDistance is only reported in the message; the test itself is Overlaps.
                float requiredDistance = bodyRadius + obstacle.Radius + berthGap;
                if (obstacle.Overlaps(arrival, bodyRadius, berthGap))
                    throw new InvalidDataException(
                        $"{source}: campaign '{campaign.Id}', seed {settings.Seed}: system '{system.Id}' " +
                        $"has a blocked fleet arrival at {arrival}. Final map geometry needs {requiredDistance} units from obstacle {obstacle.Position}. " +
                        "Check generated building sites, body layers and fleet clearance.");
            }
        }
        GalaxyStartingResources.RequireReachable(content, campaign);
    }
}
