/*
 * Derives the thresholds a design of a given length must meet from the composition rules and the
 * catalogued segment families. The constructor fixes the tier and picks a reference family, which
 * is the design's own when its kit reaches capital length. Otherwise it is the capital family
 * whose median length/breadth and height/length ratios lie nearest. From the reference bands and
 * the capital part counts it then sets the detail target and ceiling, the minimum masses, tiers,
 * stern outlets and parts, and a part budget. ShipClassMeasurement.Measure reads these values.
 */
using Engine.Math;

namespace Game.Content;

internal sealed class ShipClassScale
{
    internal ShipClassTier Tier { get; }
    internal ShipSegmentCatalogDefinition Own { get; }
    internal ShipSegmentCatalogDefinition Reference { get; }
    internal ShipSegmentCatalogDefinition LateralReference { get; }
    internal ShipSegmentBandsDefinition Band => Reference.Bands;
    internal float TargetDetailRatio { get; }
    internal float MaximumDetailRatio { get; }
    internal float FittingSpacing { get; }
    internal int MinimumHullMasses { get; }
    internal int MinimumLayerTiers { get; }
    internal int MinimumSternOutlets { get; }
    internal int MinimumPartCount { get; }
    internal int PartBudget { get; }
    internal bool ClassScaled => ShipClassTiers.UsesClassScale(Tier);
    internal bool OwnIsCapital { get; }
    /// <summary>
    /// True when any example of the design's own family lists a superstructure entry at tier 1 or
    /// above.
    /// </summary>
    internal bool HasSuperstructure
        => Own.Examples.Any(example => example.Superstructure.Any(entry => entry.Tier >= 1));

    internal ShipClassScale(ContentCatalog content, ShipKitDefinition kit, ShipSegmentCatalogDefinition own,
        float lengthMeters, ShipCompositionDefinition rules)
    {
        Tier = ShipClassTiers.Of(lengthMeters, rules);
        Own = own; OwnIsCapital = IsCapitalFamily(kit, rules);
        // A non-capital family falls back to its own catalogue when no capital family exists.
        Reference = OwnIsCapital ? own : NearestCapitalFamily(content, own, rules) ?? own;
        // The lateral reference only considers capital catalogues that pass Lateral, and falls
        // back to Reference otherwise.
        LateralReference = NearestCapitalFamily(content, own, rules, true) ?? Reference;
        float capital = Reference.Bands.DetailRatio.Median;
        // Medium blends from the own median toward the capital median as length runs from
        // MediumLengthMeters to CruiserLengthMeters. With 200 and 400 m, a 300 m design sits
        // halfway. Capital and higher tiers blend from the capital median down toward the
        // reference lower quartile.
        TargetDetailRatio = Tier switch
        {
            ShipClassTier.Small => own.Bands.DetailRatio.Median,
            ShipClassTier.Medium => float.Lerp(own.Bands.DetailRatio.Median, capital,
                Math.Clamp((lengthMeters - rules.MediumLengthMeters)
                    / (rules.CruiserLengthMeters - rules.MediumLengthMeters), 0f, 1f)),
            ShipClassTier.Cruiser => capital,
            _ => float.Lerp(capital, Reference.Bands.DetailRatio.LowerQuartile,
                    Math.Clamp((lengthMeters - rules.CapitalLengthMeters)
                        / (rules.MaximumComplexityLengthMeters - rules.CapitalLengthMeters), 0f, 1f))
        };
        // Medium starts from the looser of the two upper quartiles and tightens to the reference's
        // as length nears cruiser length.
        MaximumDetailRatio = Tier == ShipClassTier.Medium
            ? float.Lerp(MathF.Max(own.Bands.DetailRatio.UpperQuartile, Reference.Bands.DetailRatio.UpperQuartile),
                Reference.Bands.DetailRatio.UpperQuartile,
                Math.Clamp((lengthMeters - rules.MediumLengthMeters)
                    / (rules.CruiserLengthMeters - rules.MediumLengthMeters), 0f, 1f))
            : Reference.Bands.DetailRatio.UpperQuartile;
        FittingSpacing = MathF.Max(1.2f, Reference.Bands.FittingSpacing.Median);
        // Band lower quartiles apply only to tiers whose enum value is at least Cruiser's. Smaller
        // tiers rely on the ShipClassTiers minimum alone.
        bool masses = (int)Tier >= (int)ShipClassTier.Cruiser;
        MinimumHullMasses = Math.Max(ShipClassTiers.MinimumHullMasses(Tier),
            masses ? (int)MathF.Floor(Band.HullMasses.LowerQuartile) : 0);
        MinimumLayerTiers = Math.Max(ShipClassTiers.MinimumLayerTiers(Tier),
            masses ? (int)MathF.Floor(Band.LayerTiers.LowerQuartile) : 0);
        MinimumSternOutlets = ShipClassTiers.MinimumSternOutlets(Tier);
        int[] capitalCounts = CapitalPartCounts(content, rules);
        // The capital counts are sorted, so a list of 8 supplies index 2 for Cruiser and index 4
        // for Capital.
        MinimumPartCount = Tier switch
        {
            ShipClassTier.Cruiser => Math.Max((int)MathF.Ceiling(Band.PartCount.LowerQuartile), capitalCounts[capitalCounts.Length / 4]),
            ShipClassTier.Capital => Math.Max((int)MathF.Ceiling(Band.PartCount.Median), capitalCounts[capitalCounts.Length / 2]),
            _ => 0
        };
        // For example, limits of 40 and 200 with a 1000 m complexity length give 120 at 500 m.
        int envelope = (int)MathF.Round(float.Lerp(rules.SmallPartLimit, rules.CapitalPartLimit,
            Math.Clamp(lengthMeters / rules.MaximumComplexityLengthMeters, 0f, 1f)));
        // The budget always leaves room for 8 parts above the minimum, unless the capital limit
        // caps it.
        PartBudget = Math.Max(envelope, Math.Min(rules.CapitalPartLimit, MinimumPartCount + 8));
    }

    internal static bool IsCapitalFamily(ShipKitDefinition kit, ShipCompositionDefinition rules)
        => kit.MaximumLengthMeters >= rules.CapitalLengthMeters;

    internal bool HasLateralLayouts => Lateral(Own);

    internal ShipSegmentCatalogDefinition LayoutSource(bool ownSuffices)
        => ownSuffices ? Own : Reference;

    /// <summary>
    /// At least a third of the examples must be lateral, and no fewer than two. For instance, 2 of
    /// 6 qualifies, while 2 of 7 does not.
    /// </summary>
    internal static bool Lateral(ShipSegmentCatalogDefinition catalogue)
        => catalogue.Bands.LateralExamples * 3 >= catalogue.Examples.Length && catalogue.Bands.LateralExamples >= 2;

    private static int[] CapitalPartCounts(ContentCatalog content, ShipCompositionDefinition rules)
    {
        List<int> counts = [];
        foreach (ContentEntry<ShipSegmentCatalogDefinition> entry in content.ShipSegments.Entries)
        {
            var kit = content.ShipKits.Find(entry.Definition.KitId, entry.Source).Definition;
            if (IsCapitalFamily(kit, rules))
                counts.AddRange(entry.Definition.Examples.Select(example => example.Measures.PartCount));
        }
        // The placeholder zero keeps the index lookups in the constructor valid when no capital
        // family exists.
        if (counts.Count == 0) counts.Add(0);
        counts.Sort(); return counts.ToArray();
    }

    private static ShipSegmentCatalogDefinition? NearestCapitalFamily(ContentCatalog content,
        ShipSegmentCatalogDefinition own, ShipCompositionDefinition rules, bool lateral = false)
    {
        ShipSegmentCatalogDefinition? nearest = null; float nearestDistance = float.PositiveInfinity;
        foreach (ContentEntry<ShipSegmentCatalogDefinition> entry in content.ShipSegments.Entries)
        {
            ShipSegmentCatalogDefinition candidate = entry.Definition;
            var kit = content.ShipKits.Find(candidate.KitId, entry.Source).Definition;
            if (!IsCapitalFamily(kit, rules) || lateral && !Lateral(candidate)) continue;
            float distance = MathF.Abs(DetMath.Log(Ratio(candidate.Bands.LengthBreadth.Median, own.Bands.LengthBreadth.Median)))
                + MathF.Abs(DetMath.Log(Ratio(candidate.Bands.HeightLength.Median, own.Bands.HeightLength.Median)));
            if (distance >= nearestDistance) continue;
            nearest = candidate; nearestDistance = distance;
        }
        return nearest;
    }

    /// <summary>
    /// Both values are floored at 0.0001, so a zero median never divides by zero.
    /// </summary>
    private static float Ratio(float value, float reference)
        => MathF.Max(value, 0.0001f) / MathF.Max(reference, 0.0001f);
}
