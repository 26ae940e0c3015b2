/*
 * Builds a ship's part layout by chaining hull segments taken from catalogue examples along the Z
 * axis, then cutting, fitting, trimming and detailing the resulting placement list. Compose
 * narrows the catalogue to a pool, picks a fore example and a station count, and retries: Chain
 * draws a segment sequence, Place lays its parts out segment by segment and nudges each segment
 * until its primary hull touches the previous one, and Prune drops parts that clash with other
 * segments or float free. A failed placement, bad proportions or a lost primary engine sends the
 * loop round again, and every third attempt lowers the station count by one. A successful layout
 * is recentred in Y and Z and returned.
 */
using System.Numerics;

namespace Game.Content;

internal static class ShipSegmentAssembly
{
    /// <summary>
    /// Each nudge in Place moves a segment this fraction of the shorter adjoining hull length. With
    /// at most JoinSteps nudges, a segment can close a gap of at most 0.32 of that length.
    /// </summary>
    private const float JoinStep = 0.04f;
    private const int JoinSteps = 8;

    /// <summary>
    /// Returns null if the station count runs down to zero or no primary engine can be installed.
    /// stationCount stays 0 until a chain is placed. After that it holds the latest chain's segment
    /// count, even if null is returned later.
    /// </summary>
    internal static List<ShipDesignPlacement>? Compose(
        ContentCatalog content,
        ShipKitDefinition kit,
        ShipSegmentCatalogDefinition catalogue,
        float lengthMeters,
        Random random,
        ShipCompositionDefinition rules,
        ShipClassScale scale,
        ShipDesignStyle style,
        out int stationCount)
    {
        stationCount = 0;
        var complexity = ShipSilhouetteRules.FamilyComplexity(kit, lengthMeters, rules);
        var capital = scale.Tier >= ShipClassTier.Capital;
        var pool = Pool(catalogue, complexity, capital);
        var keel = new KeelProfile(pool);
        // Anchors are examples whose first segment the keel profile calls typical. If there are
        // none, the fore example is picked from the whole pool.
        var anchors = pool
            .Where(example => keel.Typical(example, example.Segments[0]))
            .ToArray();
        var fore = ShipDesignStyle.Pick(anchors.Length > 0 ? anchors : pool, style.ExampleWeight, random);
        var budget = scale.PartBudget;
        // Takes the smaller of a complexity-driven random count and the count the part budget
        // allows.
        var wanted = System.Math.Min(StationCount(pool, complexity, capital, random), StationBudget(pool, budget, capital));
        var attempt = 0;
        // attempt rises on every pass, including each continue. Each failure branch lowers
        // stations only when attempt % 3 == 2, so while attempts keep failing, each station count
        // gets three tries with fresh random chains.
        for (var stations = wanted; stations >= 1; attempt++)
        {
            var chain = Chain(pool, keel, fore, stations, style, random);
            var placed = new List<ShipDesignPlacement>();
            var segmentOf = new List<int>();
            // The lists are rebuilt every pass because Place fills them partway before it can
            // fail.
            if (!Place(content, kit, chain, fore.Unit, placed, segmentOf))
            {
                if (attempt % 3 == 2)
                    stations -= 1;
                continue;
            }

            ShipPropulsion.AlignForward(kit, placed);
            Prune(kit, placed, segmentOf);
            stationCount = chain.Count;
            var detailScale = 1f;
            if (scale.ClassScaled)
            {
                var detailed = ShipFittingScale.Shrink(kit, chain, placed, segmentOf, scale);
                ShipHullMasses.Apply(content, kit, placed, scale, style, random);
                ShipSuperstructure.Apply(content, kit, placed, scale, style, random);
                ShipSternCluster.Apply(content, kit, placed, scale, style, random);
                ShipFittingScale.Tile(kit, placed, detailed, scale, style, random);
                // Worked example: a target ratio of 0.3 against an own ratio of 1.5 gives 0.2, and
                // against 0.5 gives 0.6. The result is kept within 0.12 to 1.
                var ownDetail = chain[0].Item1.Measures.DetailRatio;
                detailScale = ownDetail > 0f
                    ? Math.Clamp(scale.TargetDetailRatio / ownDetail, 0.12f, 1f)
                    : 1f;
            }
            var extent = Extent(placed);
            // Rejects multi-station hulls that are too long for their width (Z/X) or too flat for
            // their length (Y/Z). The 0.001 floor keeps the divisions finite.
            if (stations > 1 && (extent.Z / MathF.Max(extent.X, 0.001f) > ShipSegmentSilhouette.SlendernessLimit(kit, complexity, chain.Count)
                || extent.Y / MathF.Max(extent.Z, 0.001f) < ShipSegmentSilhouette.FlatnessLimit(kit, complexity, chain.Count)))
            {
                // On the first two attempts of each three, retry the same count with a new chain.
                // On the third, drop one station.
                if (attempt % 3 != 2)
                    continue;
                stations -= 1;
                continue;
            }

            // Installs engines when no primary engine faces aft at the 0.65 threshold. If even
            // then none exists, the whole composition gives up instead of retrying.
            if (!placed.Any(item => kit.PrimaryEngines.Contains(item.Module.Id) && ShipPropulsion.FacesAft(item, 0.65f)))
                ShipPropulsion.Install(content, kit, placed, capital, random);
            if (!placed.Any(item => kit.PrimaryEngines.Contains(item.Module.Id)))
                return null;
            // Only a lone segment without class scaling trims to a random 70–100% of its current
            // parts, bounded below by MinimumParts and above by the budget. Example: 40 parts with
            // a draw of 0.5 gives 34, capped to 30 by a budget of 30.
            var target = chain.Count == 1 && !scale.ClassScaled
                ? Math.Min(budget, Math.Max(kit.MinimumParts, (int)(placed.Count * (0.7f + (random.NextSingle() * 0.3f)))))
                : budget;
            Trim(kit, placed, target, random);
            ShipDetailGrowth.Populate(
                content,
                kit,
                placed,
                lengthMeters,
                random,
                rules,
                style,
                detailScale,
                scale.ClassScaled ? budget : null);
            // Attachment pruning can remove the engines, so they are checked again and reinstalled
            // once before this attempt is abandoned.
            ShipAttachment.Prune(placed);
            if (!placed.Any(item => kit.PrimaryEngines.Contains(item.Module.Id)))
            {
                ShipPropulsion.Install(content, kit, placed, capital, random);
                ShipAttachment.Prune(placed);
            }

            if (!placed.Any(item => kit.PrimaryEngines.Contains(item.Module.Id)))
            {
                if (attempt % 3 == 2)
                    stations -= 1;
                continue;
            }

            Recentre(placed);
            return placed;
        }

        return null;
    }

    /// <summary>
    /// The chain starts with the fore example's first segment, fills middle segments up to stations
    /// − 1 and ends with a closing segment. If 48 draws cannot fill it, it comes out shorter. With
    /// one or two stations and a multi-segment fore example, it holds exactly two entries.
    /// </summary>
    private static List<(ShipSegmentExampleDefinition, ShipSegmentDefinition)> Chain(
        ShipSegmentExampleDefinition[] pool,
        KeelProfile keel,
        ShipSegmentExampleDefinition fore,
        int stations,
        ShipDesignStyle style,
        Random random)
    {
        var chain = new List<(ShipSegmentExampleDefinition, ShipSegmentDefinition)>
        {
            (fore, fore.Segments[0]),
        };
        if (stations == 1 && fore.Segments.Length == 1)
            return chain;
        // Middle pieces come from "body" segments when any example has more than two segments,
        // otherwise from "whole" segments.
        var bodiesExist = pool.Any(example => example.Segments.Length > 2);
        for (var step = 0; chain.Count < stations - 1 && step < 48; step++)
        {
            var example = ShipDesignStyle.Pick(pool, style.ExampleWeight, random);
            var bodies = example.Segments
                .Where(segment => segment.Role == (bodiesExist ? "body" : "whole"))
                .ToArray();
            if (bodies.Length == 0)
                continue;
            var body = random.Next(bodies.Length);
            // Only the first 32 draws must pass the keel compatibility check against the chain's
            // tail. The last 16 accept any body so the chain can still fill.
            if (step < 32 && !keel.Compatible(chain[^1].Item1, chain[^1].Item2, example, bodies[body]))
                continue;
            // Takes one or two consecutive bodies from the drawn index, bounded by the array end.
            // Example: 3 bodies with index 2 allows only 1.
            var repeat = Math.Min(bodies.Length - body, 1 + random.Next(2));
            for (var i = 0; i < repeat && chain.Count < stations - 1; i++)
                chain.Add((example, bodies[body + i]));
        }
        // With a single-example pool the closing segment comes from the fore example itself.
        var last = pool.Length > 1 ? Other(pool, fore, chain[^1], keel, style, random) : fore;
        chain.Add((last, last.Segments[^1]));
        return chain;
    }

    /// <summary>
    /// Size of the axis-aligned box around every placement. The list must be non-empty.
    /// </summary>
    private static Vector3 Extent(List<ShipDesignPlacement> placed)
    {
        var minimum = placed[0].Minimum;
        var maximum = placed[0].Maximum;
        foreach (var item in placed)
        {
            minimum = Vector3.Min(minimum, item.Minimum);
            maximum = Vector3.Max(maximum, item.Maximum);
        }

        return maximum - minimum;
    }

    /// <summary>
    /// Keeps examples whose length-to-breadth ratio is at least half the median, ordered by part
    /// count then length, so Skip and Take select heavier or lighter designs. Example with 10
    /// streamlined: capital skips the lightest 3 and keeps 7, while complexity below 0.3 keeps the
    /// lightest ceil(6) = 6. A range under two falls back to the full streamlined list when it has
    /// two or more.
    /// </summary>
    private static ShipSegmentExampleDefinition[] Pool(ShipSegmentCatalogDefinition catalogue, float complexity, bool capital)
    {
        var ratios = catalogue.Examples
            .Select(example => example.Length / MathF.Max(example.Breadth, 0.001f))
            .OrderBy(value => value)
            .ToArray();
        var median = ratios[ratios.Length / 2];
        var streamlined = catalogue.Examples
            .Where(example => example.Length / MathF.Max(example.Breadth, 0.001f) >= median * 0.5f)
            .OrderBy(example => example.PartCount)
            .ThenBy(example => example.Length)
            .ToArray();
        if (streamlined.Length == 0)
            streamlined = catalogue.Examples;
        var count = streamlined.Length;
        var range = capital
            ? streamlined.Skip(count / 3).ToArray()
            : complexity < 0.3f
                ? streamlined.Take(Math.Max(1, (int)MathF.Ceiling(count * 0.6f))).ToArray()
                : streamlined;
        return range.Length < 2 && count >= 2 ? streamlined : range;
    }

    /// <summary>
    /// Excludes the fore example by reference and prefers examples whose last segment is
    /// keel-compatible after the chain's tail. If none is, any remaining example may be picked.
    /// </summary>
    private static ShipSegmentExampleDefinition Other(
        ShipSegmentExampleDefinition[] pool,
        ShipSegmentExampleDefinition taken,
        (ShipSegmentExampleDefinition, ShipSegmentDefinition) previous,
        KeelProfile keel,
        ShipDesignStyle style,
        Random random)
    {
        var rest = pool.Where(example => !ReferenceEquals(example, taken)).ToArray();
        var joined = rest
            .Where(example => keel.Compatible(
                previous.Item1,
                previous.Item2,
                example,
                example.Segments[^1]))
            .ToArray();
        if (joined.Length > 0)
            rest = joined;
        return ShipDesignStyle.Pick(rest, style.ExampleWeight, random);
    }

    private static int StationBudget(ShipSegmentExampleDefinition[] pool, int limit, bool capital)
    {
        // Average part count per segment over every segment of every pooled example.
        var meanParts = (float)pool.SelectMany(example => example.Segments).Average(segment => segment.Parts.Length);
        // Example: a limit of 60 with 20 mean parts gives 69 / 20 = 3.45, truncated to 3. The
        // floor is 2 for capitals and 1 otherwise.
        return Math.Max(capital ? 2 : 1, (int)(limit * 1.15f / MathF.Max(meanParts, 1f)));
    }

    private static int StationCount(
        ShipSegmentExampleDefinition[] pool,
        float complexity,
        bool capital,
        Random random)
    {
        // low is the fewest segments in any example and high is the upper-quartile count, plus one
        // for capitals.
        var counts = pool.Select(example => example.Segments.Length).OrderBy(count => count).ToArray();
        var low = counts[0];
        var high = counts[(counts.Length * 3) / 4] + (capital ? 1 : 0);
        // Interpolates by complexity and jitters by ±0.5 before rounding. Example: counts
        // [2,3,3,4] with complexity 0.5 give 3 ± 0.5, clamped to at least 1 (2 for capitals) and
        // at most 4.
        var spot = float.Lerp(low, high, complexity) + random.NextSingle() - 0.5f;
        return Math.Clamp((int)MathF.Round(spot), capital ? 2 : 1, high);
    }

    private static bool Place(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<(ShipSegmentExampleDefinition, ShipSegmentDefinition)> chain,
        float unit,
        List<ShipDesignPlacement> placed,
        List<int> segmentOf)
    {
        var previousOffset = 0f;
        var previousHalf = 0f;
        var previousHull = 0f;
        var previousJoin = 0f;
        var fore = -1;
        for (var index = 0; index < chain.Count; index++)
        {
            var (example, segment) = chain[index];
            // Each example is rescaled toward the fore example's unit, limited to 0.4–2.5 times.
            var scale = Math.Clamp(unit / example.Unit, 0.4f, 2.5f);
            var hull = segment.HullLength * scale;
            var offset = 0f;
            if (index > 0)
            {
                // Averages both join fractions when both are set, uses whichever one is set
                // otherwise, and falls back to 0.18.
                var join = previousJoin > 0f && segment.ForeJoin > 0f
                    ? (previousJoin + segment.ForeJoin) * 0.5f
                    : previousJoin > 0f ? previousJoin : segment.ForeJoin > 0f ? segment.ForeJoin : 0.18f;
                join = Math.Clamp(join, 0.05f, 0.5f);
                // Puts the new hull's fore end at the previous aft end, then pulls it forward to
                // overlap by join times the shorter hull. Example: previous offset 0, previous
                // hull 10, new hull 6 and join 0.2 give 0 − 5 − 3 + 1.2 = −6.8.
                offset = previousOffset - previousHalf - hull / 2f + join * MathF.Min(previousHull, hull);
            }

            var high = segment.AnchorOffsetY * scale;
            // A "whole" segment that is not last loses its engines, so only the closing segment
            // carries a full stern.
            var tapered = segment.Role == "whole" && index < chain.Count - 1;
            var mapping = new int[segment.Parts.Length];
            var anchor = -1;
            var skip = placed.Count;
            // mapping turns a segment part index into a placed index, with −1 for skipped parts.
            // Turrets are never placed here.
            for (var part = 0; part < segment.Parts.Length; part++)
            {
                var input = segment.Parts[part];
                mapping[part] = -1;
                if (kit.Turrets.Contains(input.ModuleId))
                    continue;
                if (tapered && kit.Engines.Contains(input.ModuleId))
                    continue;
                if (tapered && input.Parent >= 0 && mapping[input.Parent] < 0 && !IsRoot(segment, input.Parent, kit))
                    continue;
                var module = content.ModelModules[input.ModuleId];
                var primary = ShipHullEnvelope.IsPrimaryHull(kit, input.ModuleId);
                // The first unparented primary hull hangs off the previous segment's anchor
                // (fore). Other unparented parts hang off this segment's anchor, which is −1
                // before one is found.
                var parent = input.Parent >= 0 ? mapping[input.Parent] : primary && anchor < 0 ? fore : anchor;
                // A part whose parent was skipped is skipped too. This depends on parents
                // appearing before their children in Parts.
                if (input.Parent >= 0 && parent < 0)
                    continue;
                // The rotation is normalised, and depth is one more than the parent's depth, or 0
                // at the root.
                var placement = new ShipDesignPlacement(
                    module,
                    new Vector3(
                        input.Position.X * scale,
                        high + input.Position.Y * scale,
                        offset + input.Position.Z * scale),
                    input.Scale * scale,
                    parent,
                    Progress(kit, input.ModuleId),
                    input.Mirrored)
                {
                    Rotation = Quaternion.Normalize(new Quaternion(
                        input.Rotation.X,
                        input.Rotation.Y,
                        input.Rotation.Z,
                        input.Rotation.W)),
                    Depth = parent < 0 ? 0 : placed[parent].Depth + 1,
                };
                // The first primary hull placed becomes this segment's anchor, used for contact
                // tests and by the next segment.
                if (primary && anchor < 0)
                    anchor = placed.Count;
                mapping[part] = placed.Count;
                placed.Add(placement);
                segmentOf.Add(index);
            }

            // Shifts every part of this segment (indices from skip on) toward the previous segment
            // until the two anchors touch. Example: a shorter hull of 6 gives steps of 0.24, at
            // most 1.92 in all. Without contact the whole placement fails.
            if (anchor >= 0 && fore >= 0)
            {
                var step = JoinStep * MathF.Min(previousHull, hull);
                var steps = 0;
                while (steps < JoinSteps && !ShipSurfaceContact.Touches(placed[anchor], placed[fore]))
                {
                    for (var item = skip; item < placed.Count; item++)
                        placed[item] = placed[item] with { Position = placed[item].Position + new Vector3(0f, 0f, step) };
                    steps += 1;
                }

                if (!ShipSurfaceContact.Touches(placed[anchor], placed[fore]))
                    return false;
                // Folds the nudge into offset so the next segment is positioned from where this
                // one ended up.
                offset += steps * step;
            }

            // When this segment found no primary hull, fore becomes −1 and the next segment skips
            // the contact step.
            fore = anchor;
            previousOffset = offset;
            previousHalf = hull / 2f;
            previousHull = hull;
            previousJoin = segment.AftJoin;
        }

        return true;
    }

    private static bool IsRoot(ShipSegmentDefinition segment, int part, ShipKitDefinition kit)
        => ShipHullEnvelope.IsPrimaryHull(kit, segment.Parts[part].ModuleId);

    /// <summary>
    /// Sets the trim tier: 0.7 for equipment, 0.35 for wings, armour and decks, and 0 for
    /// everything else, which Trim never removes.
    /// </summary>
    private static float Progress(ShipKitDefinition kit, string moduleId)
    {
        if (kit.Equipment.Contains(moduleId))
            return 0.7f;
        return kit.Wings.Contains(moduleId) || kit.Armour.Contains(moduleId) || kit.Decks.Contains(moduleId)
            ? 0.35f
            : 0f;
    }

    /// <summary>
    /// Marks any non-primary part that overlaps a part of a different, unremoved segment by more
    /// than 0.3. Primary hulls are never marked here. segmentOf is kept in step with the removals.
    /// </summary>
    private static void Prune(ShipKitDefinition kit, List<ShipDesignPlacement> placed, List<int> segmentOf)
    {
        var removed = new bool[placed.Count];
        for (var index = 0; index < placed.Count; index++)
        {
            if (ShipHullEnvelope.IsPrimaryHull(kit, placed[index].Module.Id))
                continue;
            for (var other = 0; other < placed.Count; other++)
            {
                if (other == index || removed[other] || segmentOf[other] == segmentOf[index])
                    continue;
                if (ShipConnectionPlacement.Overlap(placed[index], placed[other]) <= 0.3f)
                    continue;
                removed[index] = true;
                break;
            }
        }
        Detach(kit, placed, removed);
        ShipPlacementList.Remove(placed, removed, segmentOf);
    }

    /// <summary>
    /// Marks a parented non-primary part whose gap to its parent exceeds 15% of its largest
    /// dimension, unless some other unremoved part lies within that range. Example: half-size (1,
    /// 0.5, 2) gives a range of 0.6.
    /// </summary>
    private static void Detach(ShipKitDefinition kit, List<ShipDesignPlacement> placed, bool[] removed)
    {
        for (var index = 0; index < placed.Count; index++)
        {
            if (removed[index] || placed[index].Parent < 0 || ShipHullEnvelope.IsPrimaryHull(kit, placed[index].Module.Id))
                continue;
            var item = placed[index];
            var size = item.HalfSize * 2f;
            var range = 0.15f * MathF.Max(size.X, MathF.Max(size.Y, size.Z));
            if (ShipFittingSeat.Gap(item, placed[item.Parent]) <= range)
                continue;
            var presented = false;
            for (var other = 0; other < placed.Count && !presented; other++)
                presented = other != index && other != item.Parent && !removed[other]
                    && ShipFittingSeat.Gap(item, placed[other]) <= range;
            if (!presented)
                removed[index] = true;
        }
    }

    /// <summary>
    /// Runs at most two passes, first removing only parts at progress 0.7 and then those at 0.35 or
    /// more. Candidates are leaves that are neither engines nor primary hulls, recomputed each
    /// pass. Removing twins can take the count one below the limit.
    /// </summary>
    private static void Trim(ShipKitDefinition kit, List<ShipDesignPlacement> placed, int limit, Random random)
    {
        var floor = 0.7f;
        while (floor >= 0.35f && placed.Count > limit)
        {
            var removed = new bool[placed.Count];
            var pool = Enumerable.Range(0, placed.Count)
                .Where(index => placed[index].Progress >= floor - 0.001f
                    && !kit.Engines.Contains(placed[index].Module.Id)
                    && !ShipHullEnvelope.IsPrimaryHull(kit, placed[index].Module.Id)
                    && !placed.Any(child => child.Parent == index))
                .ToList();
            var remaining = placed.Count;
            while (remaining > limit && pool.Count > 0)
            {
                var pick = pool[random.Next(pool.Count)];
                pool.Remove(pick);
                if (removed[pick])
                    continue;
                removed[pick] = true;
                remaining -= 1;
                // The part ShipPlacementList.Twin returns for the pick, if any and not yet
                // removed, is removed too and taken out of the pool.
                var twin = ShipPlacementList.Twin(placed, pick);
                if (twin >= 0 && !removed[twin])
                {
                    removed[twin] = true;
                    remaining -= 1;
                    pool.Remove(twin);
                }
            }

            ShipPlacementList.Remove(placed, removed, null);
            floor -= 0.35f;
        }
    }

    private static void Recentre(List<ShipDesignPlacement> placed)
    {
        var minimum = placed[0].Minimum;
        var maximum = placed[0].Maximum;
        foreach (var item in placed)
        {
            minimum = Vector3.Min(minimum, item.Minimum);
            maximum = Vector3.Max(maximum, item.Maximum);
        }

        // Centres the bounds on zero in Y and Z only. X positions are left as placed.
        var shift = new Vector3(0f, (minimum.Y + maximum.Y) / 2f, (minimum.Z + maximum.Z) / 2f);
        for (var index = 0; index < placed.Count; index++)
            placed[index] = placed[index] with { Position = placed[index].Position - shift };
    }
}
