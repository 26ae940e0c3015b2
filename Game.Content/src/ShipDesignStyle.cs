/*
 * Samples one ship's featured module vocabulary and its tuning values from a variety envelope,
 * then turns membership in that vocabulary into selection weights. The constructor can build the
 * featured set from two sources: a contiguous slice of a shuffle driven by familyOrder, used only
 * when familyOrder is given and the group index is valid, plus a leading share of a shuffle driven
 * by the ship's own random. ModuleWeight and ExampleWeight supply weights that callers pass to
 * Pick for proportional draws. Values are drawn from random in a fixed order, so reordering these
 * steps changes every result for the same seed.
 */
using System.Numerics;

namespace Game.Content;

/// <summary>Draws the endpoints of one sampled vocabulary for a generated ship.</summary>
internal sealed class ShipDesignStyle
{
    private readonly HashSet<string> _featured;
    private readonly float _featuredWeight;
    private readonly FloatRangeDefinition _tileSpacing;
    /// <summary>
    /// Keyed by object identity, so two separate but equal example definitions are scored and
    /// cached independently.
    /// </summary>
    private readonly Dictionary<ShipSegmentExampleDefinition,float> _examples =
        new(ReferenceEqualityComparer.Instance);

    /// <summary>Selects the ship's vocabulary and endpoint distributions from the variety envelope.</summary>
    internal ShipDesignStyle(
        ShipKitDefinition kit,
        ShipVarietyDefinition variety,
        Random random,
        Random? familyOrder = null,
        (int Group, int Groups) place = default)
    {
        string[] modules = kit.ModuleIds().ToArray();
        _featured = new(StringComparer.Ordinal);
        string[] shuffled;
        if (familyOrder is not null && place.Groups > 0 && place.Group >= 0)
        {
            var order = Shuffled(modules, familyOrder);
            // Integer division makes the group slices tile the order; with 10 modules and Groups
            // 3, group 1 gets start 3 and end 6, and neighbouring groups get disjoint ranges.
            int start = place.Group * order.Length / place.Groups;
            int end = (place.Group + 1) * order.Length / place.Groups;
            _featured.UnionWith(order[start..end]);
        }
        shuffled = Shuffled(modules, random);
        // Ceiling means any positive share features at least one module; 10 modules with a share
        // of 0.25 gives ceil(2.5) = 3.
        var count = (int)MathF.Ceiling(
            shuffled.Length * variety.FeaturedShare.Sample(random));
        _featured.UnionWith(shuffled.Take(count));
        _featuredWeight = variety.FeaturedWeight.Sample(random);
        FitTolerance = variety.FitTolerance.Sample(random);
        SecondaryStackPresence = variety.SecondaryStackPresence.Sample(random);
        TilePresence = variety.TilePresence.Sample(random);
        _tileSpacing = variety.TileSpacing;
    }

    internal float FitTolerance { get; }
    internal float SecondaryStackPresence { get; }
    internal float TilePresence { get; }

    /// <summary>Samples the meters between identical tiles in a stacked run.</summary>
    internal float TileSpacing(Random random) => _tileSpacing.Sample(random);

    /// <summary>Weights a connector by whether this ship drew it into its featured vocabulary.</summary>
    internal float ModuleWeight(string moduleId) =>
        _featured.Contains(moduleId) ? _featuredWeight : 1;

    internal bool IsFeatured(string moduleId) => _featured.Contains(moduleId);

    /// <summary>
    /// Fisher–Yates shuffle on a copy, so the caller's array keeps its order.
    /// </summary>
    private static string[] Shuffled(string[] modules, Random random)
    {
        var result = modules.ToArray();
        for (int i = result.Length - 1; i > 0; i--)
        {
            int j = random.Next(i + 1);
            (result[i],result[j]) = (result[j],result[i]);
        }
        return result;
    }

    /// <summary>Measures whether an endpoint is faithfully composed from this ship's palette.</summary>
    internal float ExampleWeight(ShipSegmentExampleDefinition example)
    {
        if (_examples.TryGetValue(example, out float value))
        {
            return value;
        }
        var modules = example.Segments
            .SelectMany(segment => segment.Parts)
            .Select(part => part.ModuleId)
            .ToHashSet(StringComparer.Ordinal);
        // Share of distinct module ids that are featured; the weight runs linearly from 1 when
        // none are featured to _featuredWeight when all are, so weight 3 with 2 of 4 featured
        // gives 1 + 2 × 0.5 = 2, and an example with no parts scores 1.
        float share = modules.Count == 0 ? 0 : (float)modules.Count(_featured.Contains) / modules.Count;
        float result = 1 + (_featuredWeight - 1) * share;
        _examples.Add(example, result);
        return result;
    }

    /// <summary>Draws an item whose selection probability is proportional to its weight.</summary>
    internal static T Pick<T>(IReadOnlyList<T> items, Func<T,float> weight, Random random)
    {
        float total = 0;
        foreach (var item in items)
        {
            total += weight(item);
        }
        // With weights 1 and 3, a draw of 0.5 gives remaining 2, which becomes 1 after the first
        // item and -2 after the second, so the second item is returned. The weight function is
        // called twice per item and must return the same value both times.
        float remaining = random.NextSingle() * total;
        foreach (var item in items)
        {
            remaining -= weight(item);
            if (remaining < 0)
            {
                return item;
            }
        }
        // Reached when rounding keeps remaining from going negative or when the total is zero; an
        // empty list throws here.
        return items[^1];
    }
}
