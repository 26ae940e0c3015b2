/*
 * Draws a repeatable set of station models for one faction identity and seed, one entry per role
 * and target. Pool merges the stations of every loaded faction and station set into one model list
 * per key, sorted by ModelId, and records the longest single list. Choose shuffles each list with
 * a random source keyed by seed, identity and target, then keeps a leading slice. Sorting the keys
 * and the models makes the result depend on content, seed and identity, not on dictionary order.
 */
namespace Game.Content;

using System.Linq;

/// <summary>
/// Selects each faction's persistent complement of unique station models. For
/// every station role and target, the models of all loaded factions and station
/// sets are pooled, and a seeded count of at most the longest single model list
/// is drawn from that pool.
/// </summary>
internal static class FactionStationChoices
{
    internal static FactionStationDefinition[] Choose(ContentCatalog content, int seed, string identity)
    {
        var pools = Pool(content);
        // An empty pool means no loaded faction or station set declares any station, so there is
        // nothing to draw from.
        if (pools.Count == 0) throw new InvalidDataException(
            $"Faction '{identity}' needs station models, but no loaded faction or station set has any to choose from.");
        var result = new FactionStationDefinition[pools.Count];
        for (var index = 0; index < pools.Count; index++)
        {
            var (key, models, maxCount) = pools[index];
            // The key text differs per target, so each target's draw is independent of the others.
            // A null id is interpolated as empty text.
            var random = VisualRandom.For(seed, identity,
                $"stations.{key.Role}.{key.BuildingId}.{key.FacilityId}");
            // The shuffle works on a fresh array whose starting order is the sorted ModelId order,
            // so the same seed yields the same permutation.
            var distinct = models.ToArray();
            random.Shuffle(distinct);
            // The Min keeps the bound within the pooled model count. For example, a longest list
            // of 3 and 5 pooled models pass a bound of 3.
            var count = 1 + random.Next(Math.Min(maxCount, distinct.Length));
            result[index] = new()
            {
                Role = key.Role,
                BuildingId = key.BuildingId,
                FacilityId = key.FacilityId,
                Models = distinct.Take(count).ToArray()
            };
        }
        return result;
    }

    private static List<((MapObjectRole Role, string? BuildingId, string? FacilityId) Key,
        StationModelDefinition[] Models, int MaxCount)> Pool(ContentCatalog content)
    {
        var pools = new Dictionary<(MapObjectRole Role, string? BuildingId, string? FacilityId),
            (SortedDictionary<string, StationModelDefinition> Models, int MaxCount)>();
        foreach (var stations in content.Factions.Entries.Select(entry => entry.Definition.Stations)
            .Concat(content.StationSets.Entries.Select(entry => entry.Definition.Stations)))
        {
            foreach (var station in stations)
            {
                var key = (station.Role, station.BuildingId, station.FacilityId);
                if (!pools.TryGetValue(key, out var pool))
                    pool = (new SortedDictionary<string, StationModelDefinition>(StringComparer.Ordinal), 0);
                // TryAdd keeps the first definition seen for a ModelId, and factions are
                // enumerated before station sets.
                foreach (var model in station.Models) pool.Models.TryAdd(model.ModelId, model);
                // The pool tuple is a value copy, so the raised MaxCount has to be written back
                // into the dictionary.
                pools[key] = (pool.Models, Math.Max(pool.MaxCount, station.Models.Length));
            }
        }
        // A null id sorts as empty text, which fixes the order of the result array.
        return pools.OrderBy(pair => (int)pair.Key.Role)
            .ThenBy(pair => pair.Key.BuildingId ?? "", StringComparer.Ordinal)
            .ThenBy(pair => pair.Key.FacilityId ?? "", StringComparer.Ordinal)
            .Select(pair => (pair.Key, pair.Value.Models.Values.ToArray(), pair.Value.MaxCount))
            .ToList();
    }
}

public sealed record FactionStationDefinition
{
    public required MapObjectRole Role { get; init; }
    public string? BuildingId { get; init; }
    public string? FacilityId { get; init; }
    public required StationModelDefinition[] Models { get; init; }
}
