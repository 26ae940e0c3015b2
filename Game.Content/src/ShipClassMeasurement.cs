/*
 * Measures a placed ship design against the thresholds of a ShipClassScale and reports where it
 * falls short. Measure takes the overall bounds and derives a detail ratio, the count of hull
 * masses, the count of layer tiers and the engine outlets near the stern. It checks each value
 * against the scale's minimums or ceiling and packs everything into a ShipClassMeasures record.
 * Describe and Summary on that record turn the numbers into text.
 */
using System.Numerics;

namespace Game.Content;

internal static class ShipClassMeasurement
{
    private const float NestedFraction = 0.85f;
    private const float TierBand = 0.5f;

    internal static ShipClassMeasures Measure(ShipKitDefinition kit, List<ShipDesignPlacement> placed,
        float lengthMeters, int stations, ShipClassScale scale)
    {
        (Vector3 overallMinimum, Vector3 overallMaximum) = Bounds(placed);
        // The floor keeps the detail ratio finite when every placement has zero Z extent.
        float length = MathF.Max(overallMaximum.Z - overallMinimum.Z, 0.0001f);
        float[] fittingLengths = placed.Where(item => !ShipHullEnvelope.IsPrimaryHull(kit, item.Module.Id))
            .Select(item => { Vector3 size = item.HalfSize * 2f; return MathF.Max(size.X, MathF.Max(size.Y, size.Z)); })
            .OrderBy(value => value).ToArray();
        // The median non-hull fitting size over the ship's length. Sizes [2, 4, 10] on a 40 m
        // extent give index 1, so 4 / 40 = 0.1. With an even count the upper of the two middle
        // values is taken.
        float detail = fittingLengths.Length == 0 ? 0f : fittingLengths[fittingLengths.Length / 2] / length;
        int masses = HullMasses(kit, placed).Count;
        int tiers = LayerTiers(kit, placed);
        int outlets = 0; int at = 0; int housings = 0;
        ShipDesignPlacement[] hulls = placed.Where(item => ShipHullEnvelope.IsPrimaryHull(kit, item.Module.Id)).ToArray();
        float minimumZ = hulls.Length == 0 ? overallMinimum.Z : hulls.Min(item => item.Minimum.Z);
        float maximumZ = hulls.Length == 0 ? overallMaximum.Z : hulls.Max(item => item.Maximum.Z);
        // The stern band is the minimum-Z 35% of the primary hulls' Z span. For hulls spanning -50
        // to 50, engines at Z ≤ -15 count as stern outlets.
        float sternLimit = minimumZ + (maximumZ - minimumZ) * 0.35f;
        foreach (ShipDesignPlacement item in placed)
        {
            if (!kit.Engines.Contains(item.Module.Id)) continue;
            // A module in both the engine and housing sets counts only as a housing and adds no
            // outlets.
            if (kit.EngineHousings.Contains(item.Module.Id)) { housings++; continue; }
            // An engine module with an empty Engines array still counts as one outlet.
            int count = Math.Max(1, item.Module.Engines.Length);
            outlets += count; if (item.Position.Z <= sternLimit) at += count;
        }
        List<string> shortfalls = [];
        if (scale.ClassScaled && detail > scale.MaximumDetailRatio)
            shortfalls.Add($"detail ratio {detail:0.000} above the class band's {scale.MaximumDetailRatio:0.000}");
        if (masses < scale.MinimumHullMasses) shortfalls.Add($"hull masses {masses} below {scale.MinimumHullMasses}");
        if (tiers < scale.MinimumLayerTiers) shortfalls.Add($"layer tiers {tiers} below {scale.MinimumLayerTiers}");
        if (placed.Count < scale.MinimumPartCount) shortfalls.Add($"parts {placed.Count} below the family band's {scale.MinimumPartCount} at {lengthMeters:0} m");
        // The detail and stern-outlet checks apply only to class-scaled tiers. A housing that
        // carries at least two outlets lifts the stern requirement.
        if (scale.ClassScaled && at < scale.MinimumSternOutlets && !HousingCluster(kit, placed)) shortfalls.Add($"stern outlets {at} below {scale.MinimumSternOutlets} and no engine housing with several outlets");
        return new ShipClassMeasures(scale.Tier, scale.Own.KitId, scale.Reference.KitId,
            stations, placed.Count, detail, masses, tiers, placed.Count / lengthMeters * 100f,
            outlets, at, housings, shortfalls.ToArray());
    }

    /// <summary>
    /// Counts primary hulls that no strictly larger primary hull encloses by at least 85% of their
    /// own volume. Two hulls of equal volume never nest, so both count.
    /// </summary>
    internal static List<int> HullMasses(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
    {
        List<int> hulls = Enumerable.Range(0, placed.Count)
            .Where(index => ShipHullEnvelope.IsPrimaryHull(kit, placed[index].Module.Id)).ToList();
        List<int> roots = [];
        foreach (int outer in hulls)
        {
            bool inside = false;
            foreach (int other in hulls)
            {
                if (other == outer || Volume(placed[other]) <= Volume(placed[outer])
                    || ContainedFraction(placed[outer], placed[other]) < NestedFraction) continue;
                inside = true; break;
            }
            if (!inside) roots.Add(outer);
        }
        return roots;
    }

    /// <summary>
    /// Returns the index of the largest-volume primary hull, keeping the earlier one on ties, or -1
    /// when there is none.
    /// </summary>
    internal static int Spine(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
    {
        int best = -1; float bestVolume = -1f;
        for (int index = 0; index < placed.Count; index++)
        {
            if (!ShipHullEnvelope.IsPrimaryHull(kit, placed[index].Module.Id)) continue;
            float volume = Volume(placed[index]);
            if (volume <= bestVolume) continue;
            best = index; bestVolume = volume;
        }
        return best;
    }

    /// <summary>
    /// The band height is half the spine's full height, and offsets are rounded to the nearest
    /// band. With spine HalfSize.Y 4, an item 6 above the spine centre gives floor(1.5 + 0.5) = 2,
    /// and one 1 below gives 0.
    /// </summary>
    internal static int TierIndex(ShipDesignPlacement item, ShipDesignPlacement spine)
    {
        float tier = MathF.Max(spine.HalfSize.Y * 2f * TierBand, 0.000001f);
        return (int)MathF.Floor((item.Position.Y - spine.Position.Y) / tier + 0.5f);
    }

    internal static bool IsStructure(ShipKitDefinition kit, string moduleId)
        => ShipHullEnvelope.IsPrimaryHull(kit, moduleId) || kit.Decks.Contains(moduleId) || kit.Armour.Contains(moduleId) || kit.EndCaps.Contains(moduleId);

    /// <summary>
    /// Counts distinct non-negative tier indices among structural parts. The spine itself is tier
    /// 0, and parts rounding below it are ignored.
    /// </summary>
    internal static int LayerTiers(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
    {
        int spine = Spine(kit, placed);
        if (spine < 0) return 0;
        HashSet<int> tiers = [];
        foreach (ShipDesignPlacement item in placed)
        {
            if (!IsStructure(kit, item.Module.Id)) continue;
            int tier = TierIndex(item, placed[spine]);
            if (tier >= 0) tiers.Add(tier);
        }
        return tiers.Count;
    }

    /// <summary>
    /// Only direct children count, meaning engines whose Parent is the housing's index.
    /// </summary>
    private static bool HousingCluster(ShipKitDefinition kit, List<ShipDesignPlacement> placed)
    {
        for (int index = 0; index < placed.Count; index++)
        {
            if (!kit.EngineHousings.Contains(placed[index].Module.Id)) continue;
            int outlets = 0;
            for (int member = 0; member < placed.Count; member++)
                if (placed[member].Parent == index && kit.Engines.Contains(placed[member].Module.Id))
                    outlets += Math.Max(1, placed[member].Module.Engines.Length);
            if (outlets >= 2) return true;
        }
        return false;
    }

    /// <summary>
    /// Needs at least one placement, since the start values are taken from the first element.
    /// </summary>
    internal static (Vector3 Minimum, Vector3 Maximum) Bounds(List<ShipDesignPlacement> placed)
    {
        Vector3 minimum = placed[0].Minimum, maximum = placed[0].Maximum;
        foreach (ShipDesignPlacement item in placed)
        { minimum = Vector3.Min(minimum, item.Minimum); maximum = Vector3.Max(maximum, item.Maximum); }
        return (minimum, maximum);
    }

    internal static float Volume(ShipDesignPlacement item)
    { Vector3 size = item.HalfSize * 2f; return size.X * size.Y * size.Z; }

    /// <summary>
    /// Gives the share of inner's box that overlaps outer, clamped at zero per axis. An inner box
    /// with zero volume counts as fully contained.
    /// </summary>
    private static float ContainedFraction(ShipDesignPlacement inner, ShipDesignPlacement outer)
    {
        Vector3 overlap = Vector3.Max(Vector3.Min(inner.Maximum, outer.Maximum)
            - Vector3.Max(inner.Minimum, outer.Minimum), Vector3.Zero);
        float volume = Volume(inner);
        return volume <= 0f ? 1f : overlap.X * overlap.Y * overlap.Z / volume;
    }
}

public sealed record ShipClassMeasures(ShipClassTier Tier, string FamilyId, string ReferenceFamilyId, int Stations,
    int PartCount, float DetailRatio, int HullMasses, int LayerTiers, float PartsPer100m,
    int Outlets, int SternOutlets, int Housings, string[] Shortfalls)
{
    /// <summary>
    /// The family line names the reference band, and adds the design's own family when the two
    /// differ.
    /// </summary>
    public string[] Describe()
    {
        var lines = new List<string>
        {
            $"Class tier: {Tier}; keel stations: {Stations}; parts: {PartCount}",
            "Family band: " + Family(ReferenceFamilyId) + (ReferenceFamilyId == FamilyId ? "" : " (nearest capital family for " + Family(FamilyId) + ")"),
            $"Detail ratio: {DetailRatio:0.000}",
            $"Hull masses: {HullMasses}",
            $"Layer tiers: {LayerTiers}",
            $"Parts per 100 m: {PartsPer100m:0.0}",
            $"Outlets: {Outlets} ({SternOutlets} at the stern, {Housings} housings)"
        };
        lines.AddRange(Shortfalls.Length == 0 ? ["Measures inside the class band."]
            : Shortfalls.Select(item => "Shortfall: " + item));
        return lines.ToArray();
    }

    public string Summary()
        => $"tier {Tier}, {Stations} stations, {PartCount} parts, detail {DetailRatio:0.000}, masses {HullMasses}, tiers {LayerTiers}, {PartsPer100m:0.0} parts/100 m, outlets {Outlets} ({SternOutlets} stern, {Housings} housings)"
            + (Shortfalls.Length == 0 ? "" : "; shortfalls: " + string.Join("; ", Shortfalls));

    /// <summary>
    /// Strips everything up to the last '.'. An id without a dot is returned whole, because
    /// LastIndexOf gives -1.
    /// </summary>
    private static string Family(string id) => id[(id.LastIndexOf('.') + 1)..];
}
