/*
 * Picks which systems in each province become stellar hosts, and gives the direction from a host
 * toward the other members of its province. Select makes a seeded, spread-out weighted draw in
 * each province. All provinces share one result set, so a system is never chosen twice.
 * GroupDirection lets closer members pull harder.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxyStellarHosts
{
    internal static Vector3 GroupDirection(
        CampaignDefinition campaign, CampaignSystemDefinition host, Dictionary<string, CampaignSystemDefinition> systems)
    {
        var origin = new Vector3(host.Position.X, host.Position.Y, host.Position.Z);
        var direction = Vector3.Zero;
        // Only the first province that lists the host contributes.
        foreach (var province in campaign.Provinces)
            if (province.SystemIds.Contains(host.Id, StringComparer.Ordinal))
            {
                foreach (var id in province.SystemIds)
                {
                    if (id == host.Id) continue;
                    var position = systems[id].Position;
                    var away = new Vector3(position.X, position.Y, position.Z) - origin;
                    // Dividing by the squared length leaves a vector of length 1/d, so a member at
                    // distance 2 counts twice as much as one at distance 4; members at the host's
                    // position are skipped.
                    if (away.LengthSquared() > 0) direction += away / away.LengthSquared();
                }
                break;
            }
        // Zero when the host has no province, has no other members, or the pulls cancel out.
        return direction.LengthSquared() > 0 ? Vector3.Normalize(direction) : Vector3.Zero;
    }

    internal static HashSet<string> Select(CampaignDefinition campaign, SystemCompositionDefinition rules)
    {
        var result = new HashSet<string>(StringComparer.Ordinal);
        var systems = campaign.Systems.ToDictionary(system => system.Id, StringComparer.Ordinal);
        foreach (var province in campaign.Provinces)
        {
            var random = VisualRandom.For(campaign.GalaxyLayout.Seed, province.Id, "stellar-hosts");
            var candidates = province.SystemIds.Select(id => systems[id]).ToArray();
            var wanted = rules.HoldingsPerStellarHost.Sample(random);
            // Example: 7 systems at 3 holdings per host gives 2.33, which rounds to 2 hosts; the
            // clamp keeps between one host and the province size.
            var hosts = Math.Clamp((int)MathF.Round(candidates.Length / (float)wanted), 1, candidates.Length);
            var selected = new List<Vector3>(hosts);
            while (selected.Count < hosts)
            {
                CampaignSystemDefinition? chosen = null;
                var total = 0f;
                foreach (var candidate in candidates)
                {
                    if (result.Contains(candidate.Id)) continue;
                    var position = new Vector3(candidate.Position.X, candidate.Position.Y, candidate.Position.Z);
                    // The score is the squared distance to the nearest host already chosen; on the
                    // first pick every score is 1, so that pick is uniform.
                    var score = selected.Count == 0 ? 1f : float.MaxValue;
                    foreach (var other in selected) score = MathF.Min(score, Vector3.DistanceSquared(position, other));
                    total += score;
                    // One-pass weighted draw: each candidate replaces the current choice with
                    // probability score over the running total, so systems far from existing hosts
                    // are favoured.
                    if (chosen is null || random.NextSingle() * total < score) chosen = candidate;
                }
                if (chosen is null)
                    throw new InvalidDataException($"Campaign '{campaign.Id}', seed {campaign.GalaxyLayout.Seed}: province '{province.Id}' " +
                        $"cannot select {hosts} distinct stellar hosts. Repair its system membership.");
                result.Add(chosen.Id);
                selected.Add(new Vector3(chosen.Position.X, chosen.Position.Y, chosen.Position.Z));
            }
        }
        return result;
    }
}
