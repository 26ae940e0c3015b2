/*
 * Checks intelligence content in two passes and throws InvalidDataException naming the entry's
 * source at the first failure. The first pass covers each operation's name key, effect and numeric
 * limits. The second covers each campaign's intelligence settings and the operation IDs it lists.
 */
using System.IO;

namespace Game.Content;

/// <summary>Validates intelligence rules and their campaign-owned roster/technology links.</summary>
internal static class IntelligenceContentRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.IntelligenceOperations.Entries)
        {
            var operation = entry.Definition;
            // The returned text is discarded; the call is made only for whatever checks GetText
            // applies to the key.
            content.GetText(operation.NameKey);
            // The > comparison binds tighter, and the equality operators associate left to right,
            // so the last test reads (Effect is SabotageShipyard) != (ShutdownTurns > 0).
            // SabotageShipyard with 3 shutdown turns passes, while any other effect with 3 turns
            // fails.
            if (!Enum.IsDefined(operation.Effect)
                || operation.Cost is < 1 or > 1_000_000
                || operation.Turns is < 1 or > 20
                || operation.DetectionPercent is < 0 or > 100
                || operation.ShutdownTurns is < 0 or > 20
                || operation.Effect == IntelligenceEffect.SabotageShipyard != operation.ShutdownTurns > 0)
                throw new InvalidDataException(entry.Source + ": intelligence operation '" + operation.Id +
                    "' has invalid cost, turns, detection, or effect duration.");
        }
        foreach (var entry in content.Campaigns.Entries)
        {
            var intelligence = entry.Definition.Intelligence;
            // A campaign with no Intelligence block or no OperationIds list fails here. The floats
            // need IsFinite first because NaN is neither < 0 nor > 1, so the pattern test alone
            // would let it through.
            if (intelligence is null || intelligence.OperationIds is null
                || intelligence.TeamsPerFaction is < 1 or > 8
                || intelligence.ReachTurns is < 1 or > 100
                || intelligence.SecureCost is < 1 or > 1_000_000
                || intelligence.SecurityTurns is < 1 or > 20
                || intelligence.GovernorDetectionPercent is < 0 or > 50
                || intelligence.AiFirstTurn is < 1 or > 100
                || !float.IsFinite(intelligence.ShutdownEmission)
                || intelligence.ShutdownEmission is < 0 or > 1
                || !float.IsFinite(intelligence.ShutdownColor.R)
                || intelligence.ShutdownColor.R is < 0 or > 1
                || !float.IsFinite(intelligence.ShutdownColor.G)
                || intelligence.ShutdownColor.G is < 0 or > 1
                || !float.IsFinite(intelligence.ShutdownColor.B)
                || intelligence.ShutdownColor.B is < 0 or > 1)
                throw new InvalidDataException(entry.Source + ": campaign intelligence has invalid " +
                    "capacity, reach, security, timing, or presentation values.");
            // With an ordinal comparer, IDs that differ only in case count as distinct.
            var ids = new HashSet<string>(StringComparer.Ordinal);
            foreach (var id in intelligence.OperationIds)
            {
                if (!ids.Add(id))
                    throw new InvalidDataException(entry.Source +
                        ": duplicate intelligence operation '" + id + "'.");
                // Each listed ID is resolved against the operation entries, with the campaign's
                // source as context.
                content.IntelligenceOperations.Find(id, entry.Source);
            }
        }
    }
}
