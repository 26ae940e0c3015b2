/*
 * Resolves an origin for each minor faction in the chosen campaign and applies that origin's start
 * changes to working copies of the campaign's systems, starting credits and fleets. Owners are
 * visited in index order, and each one's edits stay in these shared copies, so a system claimed by
 * an earlier owner is no longer free for a later one. Each faction record is replaced as soon as
 * its origin is settled, while the campaign record is replaced once after the loop.
 */
using System;
using System.Linq;

namespace Game.Content;

// Applied after factions and the map choose their tags: a start patch may
// select one of its origin's three civic-legal pairs. Owners without an
// origin choice (NPCs, and player fallback rows) are left untouched.
internal static class CampaignOriginStarts
{
    internal static void Apply(ContentCatalog content, GameSetup setup)
    {
        var campaign = content.Campaigns[setup.CampaignId];
        var systems = campaign.Systems.ToArray();
        var credits = campaign.StartingCredits.ToArray();
        var fleets = campaign.Fleets.ToList();
        for (int owner = 0; owner < campaign.FactionIds.Length; ++owner)
        {
            var faction = content.Factions[campaign.FactionIds[owner]];
            // Only minor factions get an origin here; factions with any other role keep their
            // starts as authored.
            if (faction.Role != FactionRole.Minor) continue;
            var policy = campaign.Ai.FirstOrDefault(p => p.Owner == owner);
            var personality = policy?.Personality ?? new();
            // The setup's origin applies only to owner 0. Otherwise a fixed faction origin wins,
            // and only without one is an origin chosen from the AI personality, the setup seed and
            // the faction id, using a default personality when no policy names this owner.
            string? origin = owner == 0 && setup.OriginId != null
                ? setup.OriginId
                : faction.OriginId ??
                    EmpireChoiceSelection.Choose(
                        content, EmpireChoiceKind.Origin, personality,
                        setup.Seed, faction.Id);
            if (origin == null) continue;
            EmpireChoiceRules.Pair(
                content, faction.CivicId, origin,
                $"{campaign.Id} origin for {faction.Id}");
            var choice = content.EmpireChoices[origin];
            // The home is the first listed system this owner holds, and the extra-settlement
            // search below measures distances from it.
            int home = Array.FindIndex(
                systems, system => system.Owner == owner);
            if (home < 0)
                throw new System.IO.InvalidDataException(
                    $"Campaign '{campaign.Id}': origin '{origin}' needs a home for '{faction.Id}'.");
            // The checked block makes an int overflow throw instead of wrapping, and a negative
            // total is then floored at zero, so 50 with a change of -80 becomes 0.
            checked { credits[owner] += choice.StartingCreditsChange; }
            credits[owner] = Math.Max(0, credits[owner]);
            if (choice.StartingRecruitmentId != null)
            {
                // The recruitment is appended to the first fleet of this owner that is still under
                // FleetCapacity.
                int slot = fleets.FindIndex(item =>
                    item.Owner == owner && item.RecruitmentIds.Length <
                        campaign.FleetCapacity);
                if (slot < 0)
                    throw new System.IO.InvalidDataException(
                        $"Campaign '{campaign.Id}': origin '{origin}' needs room in a starting fleet.");
                fleets[slot] = fleets[slot] with
                {
                    RecruitmentIds = fleets[slot].RecruitmentIds
                        .Concat(new[] { choice.StartingRecruitmentId })
                        .ToArray(),
                };
            }
            if (choice.ExtraSettlement)
            {
                int target = -1;
                float best = float.MaxValue;
                var p0 = systems[home].Position;
                // This picks the unowned system nearest the home by squared distance, and the
                // strict less-than keeps the lowest index on ties.
                for (int i = 0; i < systems.Length; ++i)
                    if (systems[i].Owner < 0)
                    {
                        var p = systems[i].Position;
                        float d = System.Numerics.Vector3.DistanceSquared(
                            new System.Numerics.Vector3(p0.X, p0.Y, p0.Z),
                            new System.Numerics.Vector3(p.X, p.Y, p.Z));
                        if (d < best) { best = d; target = i; }
                    }
                if (target < 0)
                    throw new System.IO.InvalidDataException(
                        $"Campaign '{campaign.Id}': origin '{origin}' needs one free settlement.");
                systems[target] = systems[target] with { Owner = owner };
            }
            content.Factions.ReplaceGenerated(faction with { OriginId = origin });
        }
        content.Campaigns.ReplaceGenerated(campaign with
        {
            Systems = systems,
            Fleets = fleets.ToArray(),
            StartingCredits = credits,
        });
    }
}
