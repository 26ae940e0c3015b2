/*
 * Chooses one arrival point per galaxy system, as an index into that system's candidate list, so
 * that every starting-resource requirement has some origin point within travel reach of some
 * destination point. Each requirement becomes a constraint of origin systems, destination systems
 * and a squared range, and the constraints are ordered from fewest system pairs to most. A quick
 * check first tries index 0 for every system. Otherwise a backtracking search assigns points and
 * forward-checks later constraints after each choice. The search shares an attempt counter and a
 * comparison counter, and running out of either ends in an InvalidDataException.
 */
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Selects arrival systems that satisfy every authored starting-resource
/// distance at once. Each rule yields a small candidate set, so exhaustive
/// evaluation is bounded by the rule product instead of every galaxy system.
/// </summary>
internal static class GalaxyArrivalSelection
{
    /// <summary>
    /// candidates needs one non-empty point array per system in campaign.Systems order, because
    /// rule entries are system ids used to index both selected and candidates, and each array's
    /// first point seeds its bounds.
    /// </summary>
    internal static int[] Select(ContentCatalog content,
        CampaignDefinition campaign,
        Vector3[][] candidates)
    {
        List<GalaxyArrivalConstraint> rules = [];
        foreach (GalaxyStartingResourceRequirement requirement
                in GalaxyStartingResources.Requirements(campaign)) {
            List<int> origins = [];
            List<int> destinations = [];
            for (int id = 0; id < campaign.Systems.Length; id++) {
                CampaignSystemDefinition definition = campaign.Systems[id];
                if (GalaxyStartingResources.IsOrigin(campaign,
                        definition, requirement.Owner,
                        requirement.FromFleet)) {
                    origins.Add(id);
                }
                if (GalaxyStartingResources.Eligible(definition,
                        requirement.Owner, requirement.Unclaimed)
                    && definition.ResourceIds.Contains(requirement.ResourceId)) {
                    destinations.Add(id);
                }
            }
            // Range is kept squared so later tests compare against DistanceSquared: 2 turns at 3
            // units per turn gives reach 6 and RangeSquared 36.
            float reach = requirement.TravelTurns * campaign.ReachPerTurn;
            rules.Add(new GalaxyArrivalConstraint(origins.ToArray(),
                destinations.ToArray(), reach * reach, requirement));
        }
        // Rules with the fewest origin-destination pairs are fixed first; the product is a long so
        // large lists cannot overflow int. A rule of 1 origin by 2 destinations (2) precedes one
        // of 3 by 4 (12).
        GalaxyArrivalConstraint[] ordered = [.. rules.OrderBy(static rule =>
            (long)rule.Origins.Length * rule.Destinations.Length)];
        int[] selected = new int[candidates.Length];
        GalaxyLayoutDefinition layout = campaign.GalaxyLayout;
        string source = content.Campaigns.Find(campaign.Id, "arrival placement").Source;
        string? generationId = layout.VisualGenerationId;
        // Without a visual generation there is one attempt per system and clearance direction, at
        // least 1: ten systems with 8 directions give 80.
        int attempts = generationId == null
            ? Math.Max(1, candidates.Length
                * campaign.FleetAppearance.ClearanceDirections)
            : content.VisualGeneration[generationId].Systems.PlacementAttempts;
        int remaining = attempts;
        // pointCount is the largest candidate count of any system; with 80 attempts and at most 8
        // points the budget below is 80 × 8 × 8 = 5120.
        int pointCount = candidates.Max(static points => points.Length);
        // These box bounds are a necessary test, not a proof that the real
        // clearance polygons overlap. The comparison budget therefore
        // counts every bounded point pair inspected across both
        // complementary candidate searches.
        long comparisonBudget = (long)remaining * pointCount * pointCount;
        long comparisonsRemaining = comparisonBudget;
        // Axis-aligned bounds of each system's candidates let PossibleDistance skip system pairs
        // whose nearest possible points are already out of range.
        Vector3[] minimum = new Vector3[candidates.Length];
        Vector3[] maximum = new Vector3[candidates.Length];
        for (int i = 0; i < candidates.Length; i++) {
            minimum[i] = maximum[i] = candidates[i][0];
            foreach (Vector3 point in candidates[i]) {
                minimum[i] = Vector3.Min(minimum[i], point);
                maximum[i] = Vector3.Max(maximum[i], point);
            }
        }
        // Reports whether a rule can still be met: a system with a chosen index contributes only
        // that point, one marked -1 contributes all its points. It leaves selected unchanged.
        bool Good(GalaxyArrivalConstraint rule)
        {
            foreach (int origin in rule.Origins) {
                int originMinimum = Math.Max(0, selected[origin]);
                int originMaximum = selected[origin] < 0
                    ? candidates[origin].Length : selected[origin] + 1;
                foreach (int destination in rule.Destinations) {
                    if (!PossibleDistance(origin, destination, rule)) {
                        continue;
                    }
                    // Same system on both ends: a point is at distance zero from itself, so the
                    // rule holds.
                    if (origin == destination) {
                        Spend(rule);
                        return true;
                    }
                    int destinationMinimum = Math.Max(0, selected[destination]);
                    int destinationMaximum = selected[destination] < 0
                        ? candidates[destination].Length : selected[destination] + 1;
                    for (int left = originMinimum; left < originMaximum; left++) {
                        for (int right = destinationMinimum;
                                right < destinationMaximum; right++) {
                            Spend(rule);
                            if (Vector3.DistanceSquared(candidates[origin][left],
                                    candidates[destination][right])
                                <= rule.RangeSquared) {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        // Smallest squared distance between two boxes: an axis gap is positive only when
        // separated. Origin x in [0,2] and destination x in [5,6] give max(0-6, 5-2) = 3;
        // overlapping axes are clamped to 0, so the result is 9.
        bool PossibleDistance(int origin, int destination,
            GalaxyArrivalConstraint rule)
        {
            Spend(rule);
            Vector3 gap = Vector3.Max(
                minimum[origin] - maximum[destination],
                minimum[destination] - maximum[origin]);
            return Vector3.Max(Vector3.Zero, gap)
                .LengthSquared() <= rule.RangeSquared;
        }
        // The post-decrement lets exactly comparisonBudget calls pass and throws on the next one,
        // naming the rule being tested.
        void Spend(GalaxyArrivalConstraint rule)
        {
            if (comparisonsRemaining-- > 0) {
                return;
            }
            GalaxyStartingResourceRequirement requirement = rule.Requirement;
            throw new InvalidDataException(
                $"{source}: campaign '{campaign.Id}', seed {layout.Seed}: " +
                $"arrival search exhausted {comparisonBudget} candidate " +
                $"comparisons for '{requirement.ResourceId}', faction " +
                $"{requirement.Owner}, range {requirement.TravelTurns} turns. " +
                "Check resource positions, arrival clearance and " +
                "systems.placementAttempts.");
        }
        // Depth-first over ordered rules from index, trying in-range origin and destination point
        // pairs that agree with points fixed by earlier rules; true once every rule is placed.
        bool Solve(int index)
        {
            if (index == ordered.Length) {
                return true;
            }
            GalaxyArrivalConstraint rule = ordered[index];
            foreach (int origin in rule.Origins) {
                int previousOrigin = selected[origin];
                int firstOrigin = Math.Max(0, previousOrigin);
                int pastOrigin = previousOrigin < 0
                    ? candidates[origin].Length : previousOrigin + 1;
                for (int left = firstOrigin; left < pastOrigin; left++) {
                    foreach (int destination in rule.Destinations) {
                        if (!PossibleDistance(origin, destination, rule)) {
                            continue;
                        }
                        int previousDestination = selected[destination];
                        int firstDestination = Math.Max(0, previousDestination);
                        int pastDestination = previousDestination < 0
                            ? candidates[destination].Length : previousDestination + 1;
                        for (int right = firstDestination; right < pastDestination;
                                right++) {
                            Spend(rule);
                            // One system keeps one arrival, so both ends must be the same point.
                            if (origin == destination && left != right) {
                                continue;
                            }
                            if (Vector3.DistanceSquared(candidates[origin][left],
                                    candidates[destination][right])
                                > rule.RangeSquared) {
                                continue;
                            }
                            // Each in-range pair tried as a placement costs one attempt.
                            if (remaining-- <= 0) {
                                return false;
                            }
                            selected[origin] = left;
                            selected[destination] = right;
                            bool clear = true;
                            // A later rule that can no longer be met prunes this branch before
                            // recursing.
                            for (int future = index + 1; future < ordered.Length; future++) {
                                if (!Good(ordered[future])) {
                                    clear = false;
                                    break;
                                }
                            }
                            if (clear && Solve(index + 1)) {
                                return true;
                            }
                            // Undo both assignments so sibling choices see the earlier selection.
                            selected[origin] = previousOrigin;
                            selected[destination] = previousDestination;
                            if (remaining <= 0) {
                                return false;
                            }
                        }
                    }
                }
            }
            return false;
        }
        // selected starts as all zeros, so this tests whether each system's first candidate
        // already meets every rule.
        if (ordered.All(Good)) {
            return selected;
        }
        Array.Fill(selected, -1);
        if (!Solve(0)) {
            throw new InvalidDataException(
                $"{source}: campaign '{campaign.Id}', seed {layout.Seed}: " +
                $"clear arrival candidates cannot satisfy all starting resource ranges " +
                $"within {attempts} selection attempts. Check resource reach, " +
                "arrival clearance and systems.placementAttempts.");
        }
        // Systems named by no rule stay -1 and fall back to their first candidate.
        for (int i = 0; i < selected.Length; i++) {
            if (selected[i] < 0) {
                selected[i] = 0;
            }
        }
        return selected;
    }
}
