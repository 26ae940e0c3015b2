/*
 * Grows detail modules onto an existing placement list by trying the kit's connection joints on
 * each placed support, and can print why unused fittings would fail. Populate sets a cap for each
 * module from sampled count distributions and keeps only the joints the style allows. It then runs
 * two tiers of four rounds: tier 0 adds non-equipment children up to a structural target, and tier
 * 1 adds equipment up to the full part limit. Each attempt attaches a candidate, may shrink it,
 * and must pass facing, engine, proportion, hull, clearance, blocking and engine-budget checks
 * before it is appended to the shared placed list, with its mirror when it is paired.
 * ReportRejected runs the same predicates without adding anything.
 */
using System.Linq;
using System.Numerics;

namespace Game.Content;

/// <summary>Localizes detail, hull faithfulness, and admissibility diagnostics around ship growth.</summary>
internal static class ShipDetailGrowth
{
    /// <summary>
    /// Floor on the cap of every featured module, and the cap used for any module with no
    /// ModuleLimits entry.
    /// </summary>
    private const int FeaturedCount = 2;
    /// <summary>Writes a candidate's diagnostics so a failed ship names its unusable detail.</summary>
    internal static void ReportRejected(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        float complexity)
    {
        // Only joints whose child is neither an engine nor already placed are reported, with one
        // line for each placed support of the parent type that supports the joint.
        foreach (var joint in kit.Connections)
        {
            if (kit.Engines.Contains(joint.ChildModuleId) ||
                placed.Any(item => item.Module.Id == joint.ChildModuleId))
            {
                continue;
            }
            for (int index = 0; index < placed.Count; index++)
            {
                var support = placed[index];
                if (support.Module.Id != joint.ParentModuleId || !ShipConnectionPlacement.Supports(joint,support))
                {
                    continue;
                }
                var gap = ShipConnectionPlacement.Attach(content,joint,support,index);
                Console.Error.WriteLine(
                    $"Unused fitting {gap.Module.Id} on {support.Module.Id}: pose={ShipModulePoseRules.Accepts(kit,placed[0],gap)}, blocked={ShipConnectionPlacement.Blocked(kit,placed,gap)}, proportion={ShipHullEnvelope.PreservesProportions(kit,placed,gap,complexity)}, hull={ShipHullEnvelope.PreservesHull(kit,placed,complexity,gap)}, exhaustBlocked={ShipEngineClearance.BlocksInstalled(kit,placed,gap)}.");
            }
        }
    }

    /// <summary>Fills the silhouette with admissible detail drawn from parameter distributions.</summary>
    internal static void Populate(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        float lengthMeters,
        Random random,
        ShipCompositionDefinition rules,
        ShipDesignStyle style,
        float fittingScale = 1,
        int? partBudget = null)
    {
        // A 300 m ship with MaximumComplexityLengthMeters 600 gives 0.5; ships at or above the
        // maximum clamp to 1.
        float amount = Math.Clamp(lengthMeters/rules.MaximumComplexityLengthMeters,0,1);
        float familyComplexity = ShipSilhouetteRules.FamilyComplexity(kit,lengthMeters,rules);
        var hulls = kit.Hulls.ToHashSet(StringComparer.Ordinal);
        var engines = kit.Engines.ToHashSet(StringComparer.Ordinal);
        var equipment = kit.Equipment.ToHashSet(StringComparer.Ordinal);
        // ToDictionary throws if two limits share a ModuleId.
        var limits = kit.ModuleLimits.ToDictionary(limit => limit.ModuleId, limit =>
            Math.Max(SampleCount(limit, familyComplexity, random),
                style.IsFeatured(limit.ModuleId) ? FeaturedCount : 0),
            StringComparer.Ordinal);
        // Keeps every non-hull, non-engine joint; hull children pass only when featured and not
        // primary, and engine children only when featured.
        var joints = kit.Connections.Where(joint => (!hulls.Contains(joint.ChildModuleId) ||
            (style.IsFeatured(joint.ChildModuleId) &&
                !kit.PrimaryHulls.Contains(joint.ChildModuleId,StringComparer.Ordinal))) &&
            (!engines.Contains(joint.ChildModuleId) || style.IsFeatured(joint.ChildModuleId)))
            .ToArray();
        // Seeded from modules that are already placed, so the caps also count parts placed before
        // this call.
        var counts = new Dictionary<string,int>(StringComparer.Ordinal);
        foreach (var item in placed)
        {
            counts[item.Module.Id] = counts.GetValueOrDefault(item.Module.Id)+1;
        }
        int minimum = (int)MathF.Round(float.Lerp(
            rules.SmallPartLimit,rules.CapitalPartLimit,amount));
        int maximum = (int)MathF.Round(float.Lerp(
            kit.MinimumParts,kit.MaximumParts,amount));
        // With amount 0.5, part limits 10 and 30 give minimum 20, and kit parts 8 to 24 give
        // maximum 16; the draw falls in 16 to 24 inclusive and partLimit takes the smaller of that
        // draw and 20. A supplied partBudget skips the draw, which shifts every later random
        // value.
        int partLimit = partBudget ?? Math.Min(minimum,random.Next(maximum,kit.MaximumParts+1));
        // Compares clamped ratios, so with a 400 m cruiser length of 600 m, ships of 400 m or more
        // count as cruisers and get the extra hull check below.
        bool cruiser = amount >= rules.CruiserLengthMeters/rules.MaximumComplexityLengthMeters;
        // Structural joints grow only by quota so a finished proportion stops accepting them.
        float structuralShare = float.Lerp(kit.StructuralPartFraction,
            kit.LargeStructuralPartFraction,familyComplexity);
        // With partLimit 20, share 0.4 and 3 parts placed, target is max(5, 8) = 8; it never
        // exceeds partLimit.
        int target = Math.Min(partLimit,Math.Max(placed.Count+2,
            (int)MathF.Ceiling(partLimit*structuralShare)));
        for (int tier = 0; tier < 2; tier++)
        for (int round = 0; round < 4; round++)
        {
            int tierCountLimit = tier == 0 ? target : partLimit;
            // Fixed before the round starts, so parts added during this round become supports only
            // in the next one, which is why rounds repeat.
            int supports = placed.Count;
            for (int index = 0; index < supports && placed.Count < tierCountLimit; index++)
            {
                var support = placed[index];
                // Left mirrors get their children when a paired attachment on the counterpart adds
                // a mirror parented to them through Counterpart.
                if (ShipConnectionPlacement.IsLeftMirror(support) || support.Depth >= rules.MaximumFittingDepth)
                {
                    continue;
                }
                var candidates = joints
                    .Where(joint => joint.ParentModuleId == support.Module.Id &&
                        ShipConnectionPlacement.Supports(joint,support) &&
                        equipment.Contains(joint.ChildModuleId) == (tier == 1))
                    .ToArray();
                if (candidates.Length == 0)
                {
                    continue;
                }
                // Six tries per candidate, capped at 192; 5 candidates give 30. Draws are with
                // replacement, so a rejected joint can come up again.
                int attempts = Math.Min(192,candidates.Length*6);
                for (int attempt = 0; attempt < attempts && placed.Count < tierCountLimit; attempt++)
                {
                    var joint = ShipDesignStyle.Pick(candidates,
                        item => style.ModuleWeight(item.ChildModuleId),random);
                    bool optionalEquipment = equipment.Contains(joint.ChildModuleId);
                    // Cheap cap check before any attach work; the cap is checked again once the
                    // pair count is known.
                    if (counts.GetValueOrDefault(joint.ChildModuleId) >=
                        limits.GetValueOrDefault(joint.ChildModuleId,FeaturedCount))
                    {
                        continue;
                    }
                    var gap = ShipConnectionPlacement.Attach(content,joint,support,index,
                        optionalEquipment ? 0.7f : 0.35f);
                    // Below 0.85 the fitting is shrunk about its contact point with the support.
                    if (fittingScale < 0.85f)
                    {
                        Vector3 fittedContact = ShipFittingSeat.Contact(gap, support);
                        gap = ShipFittingSeat.Shrink(gap, fittedContact, fittingScale);
                    }
                    bool paired = ShipConnectionPlacement.IsPair(gap);
                    int count = paired ? 2 : 1;
                    // A paired fitting needs two free slots under both the tier limit and the
                    // module cap.
                    if (placed.Count + count > tierCountLimit ||
                        counts.GetValueOrDefault(joint.ChildModuleId)+count >
                        limits.GetValueOrDefault(joint.ChildModuleId,FeaturedCount) ||
                        ShipConnectionPlacement.IsLeftMirror(gap))
                    {
                        continue;
                    }
                    if (!paired)
                    {
                        gap = ShipConnectionPlacement.Centerline(gap);
                    }
                    bool engine = engines.Contains(joint.ChildModuleId);
                    if (engine &&
                        (!ShipPropulsion.FacesAft(gap) ||
                            !ShipEngineClearance.Clear(kit,placed,gap)))
                    {
                        continue;
                    }
                    // && binds tighter than ||, so only cruisers are tested against PreservesHull.
                    if (!ShipConnectionPlacement.FacesCorrectly(kit,gap,support) ||
                        !ShipHullEnvelope.PreservesProportions(kit,placed,gap,familyComplexity) ||
                        cruiser &&
                            !ShipHullEnvelope.PreservesHull(kit,placed,familyComplexity,gap))
                    {
                        continue;
                    }
                    if (ShipEngineClearance.BlocksInstalled(kit,placed,gap))
                    {
                        continue;
                    }
                    if (ShipConnectionPlacement.Blocked(kit,placed,gap))
                    {
                        continue;
                    }
                    // Built on every attempt but used only for pairs.
                    var mirror = gap.Mirror();
                    if (paired)
                    {
                        int mirrorParent = ShipConnectionPlacement.Counterpart(placed,index);
                        // A negative result means the support has no mirror partner, so the pair
                        // is dropped.
                        if (mirrorParent < 0)
                        {
                            continue;
                        }
                        mirror = mirror with { Parent = mirrorParent };
                        // Rejects pairs whose halves overlap by more than 0.1 or whose mirror is
                        // blocked or obstructs an installed engine.
                        if (ShipConnectionPlacement.Blocked(kit,placed,mirror) ||
                            ShipConnectionPlacement.Overlap(gap,mirror) > 0.1f ||
                            ShipEngineClearance.BlocksInstalled(kit,placed,mirror))
                        {
                            continue;
                        }
                    }
                    // Both halves of a pair are checked against the engine budget together.
                    if (engine && !ShipEngineBudget.Allows(kit,placed,
                        paired ? [gap,mirror] : [gap]))
                    {
                        continue;
                    }
                    // Placements are only appended, so index-valued Parent links stay valid, and
                    // the fixed supports bound keeps new entries out of this round's loop.
                    placed.Add(gap);
                    if (paired)
                    {
                        placed.Add(mirror);
                    }
                    counts[joint.ChildModuleId] = counts.GetValueOrDefault(joint.ChildModuleId)+
                        (paired ? 2 : 1);
                }
            }
        }
    }

    /// <summary>
    /// One quantile drives both distributions, so small-ship and large-ship counts stay correlated
    /// before complexity blends them and the result is rounded.
    /// </summary>
    private static int SampleCount(ShipModuleLimit limit, float complexity, Random random)
    {
        float quantile = random.NextSingle();
        return (int)MathF.Round(float.Lerp(
            QuantileCount(limit.CountWeights,quantile),
            QuantileCount(limit.LargeCountWeights,quantile),
            complexity));
    }

    private static int QuantileCount(float[] weights, float quantile)
    {
        float total = 0;
        foreach (float parameter in weights)
        {
            total += parameter;
        }
        // The chosen index is the count; weights 1, 1, 2 with quantile 0.6 give remaining 2.4,
        // then 1.4, 0.4, -1.6, so the count is 2.
        float remaining = quantile*total;
        for (int index = 0; index < weights.Length; index++)
        {
            remaining -= weights[index];
            if (remaining < 0)
            {
                return index;
            }
        }
        // Reached when rounding keeps remaining from going negative or when every weight is zero;
        // empty weights return -1.
        return weights.Length-1;
    }
}
