/*
 * Grows a ship design in the caller's placement list, where list indices serve as parent
 * references. ShipStructureSupports attaches each required wing on both sides and each required
 * structure module up to its minimum count. It does so with a bounded, randomised depth-first
 * search over the kit's connections, and on success replaces the list's contents with the first
 * extended design that holds the goal. It can also print unmet goals with their candidate mounts.
 * ShipSternCluster takes the combined bounds of the hull masses, draws a segment example, and
 * installs its deduplicated engine entries on faces behind those masses, topping up with plain
 * rows when too few outlets result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Routes required wings and structure onto a design through the kit's
/// connections, searching a bounded number of attachments for each goal.
/// </summary>
internal static class ShipStructureSupports
{
    internal static void Install(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        float familyComplexity,
        Random random
    )
    {
        // Every required wing is tried once per side, -1 then 1, so a wing goal counts as met only
        // by a part whose x lies on that side.
        foreach (
            string wing in ShipSilhouetteRules.RequiredWings(kit, familyComplexity)
        )
            foreach (int side in new[] { -1, 1 })
                InstallGoal(content, kit, placed, wing, side, 1, random);

        // Counts are asked for one at a time, from 1 up to MinimumCount. A count already present
        // returns at once, and the first failed count ends that rule, so later counts are never
        // attempted.
        foreach (ShipRequiredModule rule in kit.RequiredStructure)
            for (int count = 1; count <= rule.MinimumCount; count++)
                if (!InstallGoal(content, kit, placed, rule.ModuleId, 0, count, random))
                    break;
    }

    /// <summary>
    /// Returns true when the goal already holds or a search finds a design that holds it. On
    /// success the caller's list is overwritten. On failure the list is left untouched.
    /// </summary>
    private static bool InstallGoal(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        string moduleId,
        int side,
        int minimumCount,
        Random random
    )
    {
        // A goal that is already satisfied costs no search budget and leaves the list unchanged.
        if (Present(placed, moduleId, side, minimumCount))
            return true;

        // Backward closure from the target.
        HashSet<string> reachable = new(StringComparer.Ordinal) { moduleId };
        // Each pass adds the parent of every joint whose child is already reachable. Additions
        // made earlier in a pass are seen later in the same pass. With joints A->B and B->target,
        // pass 0 reaches B and pass 1 reaches A, so three passes reach at least three joints back
        // from the target.
        for (int pass = 0; pass < 3; pass++)
            foreach (ShipModuleConnection joint in kit.Connections)
                if (reachable.Contains(joint.ChildModuleId))
                    reachable.Add(joint.ParentModuleId);

        // Only joints that lead towards the target are kept. Their parents may be any part already
        // placed.
        var targeted = kit.Connections
            .Where(joint => reachable.Contains(joint.ChildModuleId))
            .ToArray();
        int remaining = 256; // bounds the search work independent of catalogue size
        // Depth 4 allows chains of up to four new attachments, each of them paired or single. The
        // budget of 256 counts attempted attachments across all recursion levels together.
        var solution = Search(
            content,
            kit,
            placed,
            targeted,
            moduleId,
            side,
            minimumCount,
            random,
            depth: 4,
            firstParent: 0,
            ref remaining
        );
        if (solution is null)
            return false;

        // The caller's list object is refilled rather than replaced, so every holder of the
        // reference sees the new design. The solution already contains copies of all earlier
        // entries.
        placed.Clear();
        placed.AddRange(solution);
        return true;
    }

    /// <summary>
    /// With side 0 the goal is a count of matching parts. With a nonzero side, minimumCount is
    /// ignored and one matching part strictly on that side suffices. For example, side -1 accepts x
    /// = -2 because -2 * -1 = 2 &gt; 0.001, while a part at x = 0 satisfies neither side.
    /// </summary>
    private static bool Present(
        List<ShipDesignPlacement> placed,
        string moduleId,
        int side,
        int minimumCount = 1
    ) =>
        side == 0
            ? placed.Count(item => item.Module.Id == moduleId) >= minimumCount
            : placed.Any(item =>
                item.Module.Id == moduleId && item.Position.X * side > 0.001f
            );

    /// <summary>
    /// Returns the first extended list that satisfies the goal, or null. The input list is never
    /// changed, because each attempt copies it, so returning null is a plain backtrack.
    /// </summary>
    private static List<ShipDesignPlacement>? Search(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipModuleConnection[] joints,
        string moduleId,
        int side,
        int minimumCount,
        Random random,
        int depth,
        int firstParent,
        ref int remaining
    )
    {
        // A design at MaximumParts cannot grow, so this level yields nothing.
        if (joints.Length == 0 || placed.Count >= kit.MaximumParts)
            return null;
        // The random starting joint varies which equally valid design is found first, while both
        // passes still visit every joint.
        int first = random.Next(joints.Length);

        // Target-bearing joints first.  Every pass spends the shared budget
        // and starts at a random offset into the joints.
        for (int targetBearing = 0; targetBearing < 2; targetBearing++)
        for (int offset = 0; offset < joints.Length && remaining > 0; offset++)
        {
            ShipModuleConnection joint = joints[(first + offset) % joints.Length];
            // In pass 0 only joints whose child is the target are taken, and in pass 1 only the
            // others, so direct attachments of the target are always tried before intermediate
            // parts.
            if ((joint.ChildModuleId == moduleId) != (targetBearing == 0))
                continue;
            // At the last level only a joint that yields the target can help.
            if (depth == 1 && targetBearing != 0)
                continue;
            // At the top level firstParent is 0. A recursive call passes the caller's
            // pre-extension count, so deeper levels attach only to the part or pair the previous
            // level just added, and each chain grows outward from its last step.
            for (int index = firstParent; index < placed.Count && remaining > 0; index++)
            {
                ShipDesignPlacement parent = placed[index];
                // Parents that are left mirrors or already at depth 4 are skipped, as are joints
                // that the parent's mount does not support.
                if (
                    parent.Module.Id != joint.ParentModuleId
                    || ShipConnectionPlacement.IsLeftMirror(parent)
                    || parent.Depth >= 4
                    || !ShipConnectionPlacement.Supports(joint, parent)
                )
                    continue;

                // Budget is spent before Attach, so every attempted mount counts, even one
                // rejected later.
                remaining--;
                ShipDesignPlacement candidate = ShipConnectionPlacement.Attach(
                    content,
                    joint,
                    parent,
                    index
                );
                // Mirror draws are never joints.
                if (ShipConnectionPlacement.IsLeftMirror(candidate))
                    continue;
                bool paired = ShipConnectionPlacement.IsPair(candidate);
                // For a side goal, an unpaired target part at or across the centreline cannot
                // satisfy it and is dropped early. A paired target passes here because its mirror
                // covers the other side.
                if (
                    side != 0
                    && candidate.Module.Id == moduleId
                    && !paired
                    && candidate.Position.X * side <= 0.001f
                )
                    continue;
                if (!paired)
                    candidate = ShipConnectionPlacement.Centerline(candidate);
                int pairAmount = paired ? 2 : 1;
                // First throws when a module has no ModuleLimits entry, so every module reachable
                // through a connection needs one.
                int maximum = kit
                    .ModuleLimits.First(rule => rule.ModuleId == candidate.Module.Id)
                    .MaximumCount;
                // A pair counts as two against both limits. For example, with a maximum of 4 and
                // three already placed, a pair gives 3 + 2 = 5 and is rejected.
                if (
                    placed.Count + pairAmount > kit.MaximumParts
                    || placed.Count(item => item.Module.Id == candidate.Module.Id)
                        + pairAmount
                        > maximum
                    || !ShipConnectionPlacement.FacesCorrectly(kit, candidate, parent)
                )
                    continue;
                // Engines face a looser aft test here (0.65) than the stern cluster uses (0.85),
                // and they also need clearance among the parts already placed.
                if (
                    kit.Engines.Contains(candidate.Module.Id)
                    && (
                        !ShipPropulsion.FacesAft(candidate, 0.65f)
                        || !ShipEngineClearance.Clear(kit, placed, candidate)
                    )
                )
                    continue;
                // New parts may not obstruct engines that are already installed, nor be blocked
                // themselves.
                if (
                    ShipEngineClearance.BlocksInstalled(kit, placed, candidate)
                    || ShipConnectionPlacement.Blocked(kit, placed, candidate, true)
                )
                    continue;

                // The mirror's parent is the counterpart of the parent index. It is computed even
                // for unpaired candidates but used only when paired.
                ShipDesignPlacement mirrored = candidate.Mirror();
                mirrored.Parent = ShipConnectionPlacement.Counterpart(placed, index);
                // A pair is dropped when its parent has no counterpart, when the mirror is
                // blocked, or when the two halves overlap by more than 0.1.
                if (
                    paired
                    && (
                        mirrored.Parent < 0
                        || ShipConnectionPlacement.Blocked(kit, placed, mirrored, true)
                        || ShipConnectionPlacement.Overlap(candidate, mirrored) > 0.1f
                    )
                )
                    continue;

                // The extension is a fresh copy, so sibling attempts still see the unextended
                // list.
                var extended = new List<ShipDesignPlacement>(placed) { candidate };
                if (paired)
                    extended.Add(mirrored);

                // The goal is checked on every extension, so a solution may stop short of the
                // depth limit.
                if (Present(extended, moduleId, side, minimumCount))
                    return extended;

                // At depth 1 nothing recurses, which is why pass 1 joints are skipped at that
                // level.
                if (depth > 1)
                {
                    var found = Search(
                        content,
                        kit,
                        extended,
                        joints,
                        moduleId,
                        side,
                        minimumCount,
                        random,
                        depth - 1,
                        placed.Count,
                        ref remaining
                    );
                    if (found is not null)
                        return found;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Diagnostic only. For each goal that is still unmet, it writes to standard error every mount
    /// a matching joint could take on the current design, together with the pose and blocked
    /// results. None of the search's mirror, depth, limit or budget filters are applied.
    /// </summary>
    internal static void ReportRejected(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        float familyComplexity
    )
    {
        // Wing goals come first, then required structure. A module id in both lists is judged by
        // its structure count rule.
        string[] goals = ShipSilhouetteRules.RequiredWings(kit, familyComplexity)
            .Concat(kit.RequiredStructure.Select(rule => rule.ModuleId))
            .ToArray();
        foreach (string id in goals)
        {
            ShipRequiredModule? lateral = kit.RequiredStructure.FirstOrDefault(rule =>
                rule.ModuleId == id
            );
            // Structure goals need their minimum count, while wing goals need a part on each side.
            if (
                lateral is not null
                    ? Present(placed, id, 0, lateral.MinimumCount)
                    : Present(placed, id, -1) && Present(placed, id, 1)
            )
                continue;
            Console.Error.WriteLine($"Missing lateral structure {id}.");
            foreach (
                ShipModuleConnection joint in kit.Connections.Where(joint =>
                    joint.ChildModuleId == id
                )
            )
                for (int index = 0; index < placed.Count; index++)
                {
                    ShipDesignPlacement parent = placed[index];
                    if (
                        parent.Module.Id != joint.ParentModuleId
                        || !ShipConnectionPlacement.Supports(joint, parent)
                    )
                        continue;
                    ShipDesignPlacement candidate = ShipConnectionPlacement.Attach(
                        content,
                        joint,
                        parent,
                        index
                    );
                    // Accepts is evaluated against placed[0], which always exists here because the
                    // loop runs only over existing parents.
                    Console.Error.WriteLine(
                        $"  Mount on {parent.Module.Id}, position {candidate.Position}, pose={ShipModulePoseRules.Accepts(kit, placed[0], candidate)}, "
                            + $"blocked={ShipConnectionPlacement.Blocked(kit, placed, candidate, true)}."
                    );
                }
        }
    }
}

/// <summary>Places the main drive cluster at the stern of the hull.</summary>
internal static class ShipSternCluster
{
    /// <summary>
    /// Largest overlap share that a placed non-engine part may have with a new bell, and the share
    /// above which ClearFittings removes a fitting.
    /// </summary>
    private const float InsideFraction = 0.30f;
    /// <summary>
    /// Upper bound on the outlet target drawn from the scale band.
    /// </summary>
    private const int MaximumOutlets = 8;
    // Steps by which a face search slides the ask back towards the mass's centre.
    private const int SlideSteps = 4;
    /// <summary>
    /// Fraction of the bell's half-extent in x and y used as the half-size of the face probe
    /// rectangle.
    /// </summary>
    private const float FootprintShare = 0.5f;

    // Engines follow an example layout scaled to the hull's aft bounds; when
    // they deliver too few outlets, plain rows make up the rest.
    internal static void Apply(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipClassScale scale,
        ShipDesignStyle style,
        Random random
    )
    {
        // All hull masses are merged into one aft bounding box. Without a hull mass or a primary
        // engine, nothing is installed.
        var tail = ShipClassMeasurement.HullMasses(kit, placed);
        if (tail.Count == 0 || kit.PrimaryEngines.Length == 0)
            return;
        Vector3 start = placed[tail[0]].Minimum;
        Vector3 end = placed[tail[0]].Maximum;
        foreach (int index in tail)
        {
            start = Vector3.Min(start, placed[index].Minimum);
            end = Vector3.Max(end, placed[index].Maximum);
        }
        Vector3 aftSize = end - start;
        Vector3 aftCenter = (start + end) * 0.5f;
        // Examples with the most stern outlets first, then the most outlets;
        // one of the first four is drawn.
        ShipSegmentExampleDefinition[] ranked = scale
            .LayoutSource(scale.OwnIsCapital)
            .Examples.OrderByDescending(example => example.Measures.SternOutlets)
            .ThenByDescending(example => example.Measures.Outlets)
            .ToArray();
        // The draw is among the first SlideSteps (four) ranked examples, or fewer when the source
        // has fewer.
        var source = ranked[random.Next(Math.Min(ranked.Length, SlideSteps))];

        ModelModuleDefinition engine = Engine(content, kit, style, random);
        // A housing is drawn only when the kit lists some. Entries marked as housings otherwise
        // fall back to the plain engine.
        ModelModuleDefinition? housing =
            kit.EngineHousings.Length > 0
                ? content.ModelModules[
                    kit.EngineHousings[random.Next(kit.EngineHousings.Length)]
                ]
                : null;
        // MinimumSternOutlets must not exceed MaximumOutlets, since Math.Clamp throws when its
        // lower bound is above its upper. For example, with a minimum of 2, a median of 5.4 gives
        // 5 and a median of 12 gives 8.
        int target = Math.Clamp(
            Math.Max(scale.MinimumSternOutlets, (int)Math.Round(scale.Band.Outlets.Median)),
            scale.MinimumSternOutlets,
            MaximumOutlets
        );
        int placedOutlets = 0;
        // Entries are taken lazily in Unique's order, and the loop stops once the target is
        // reached.
        foreach (var engineEntry in Unique(source.Engines))
        {
            if (placedOutlets >= target)
                break;
            // Each install may add a mirrored pair, so two free part slots are required.
            if (placed.Count + 2 > scale.PartBudget)
                break;
            ModelModuleDefinition mounted =
                engineEntry.Housing && housing is not null ? housing : engine;
            // The example's relative size times the aft height gives a bell height, floored at 12%
            // of the aft height, and dividing by the model's height turns it into a scale. For
            // example, with an aft height of 10, a size of 0.05 and a model height of 2, the bell
            // height is max(0.5, 1.2) = 1.2 and the scale is 0.6.
            float moduleScale = Math.Max(
                engineEntry.Size.Y * aftSize.Y,
                aftSize.Y * 0.12f
            );
            Vector3 extents = ShipModuleFit.Extents(mounted);
            moduleScale /= Math.Max(extents.Y, 0.0001f);
            // A bell stays within a share of the aft section's width and height.
            float clear = aftSize.X * 0.45f;
            float corridor = aftSize.Y * 0.9f;
            // The corridor (90% of aft height) and clear width (45% of aft width) cap the scale
            // only when the example asks for a larger bell.
            moduleScale = Math.Min(moduleScale, corridor / Math.Max(extents.Y, 0.0001f));
            moduleScale = Math.Min(moduleScale, clear / Math.Max(extents.X, 0.0001f));
            // Only |x| is used. Install mirrors any bell off the centreline, so an entry's
            // negative twin is never needed.
            float x = Math.Abs(engineEntry.Offset.X) * aftSize.X;
            float y =
                aftCenter.Y + Math.Clamp(engineEntry.Offset.Y, -0.6f, 0.6f) * aftSize.Y;
            // The return value is the number of outlets actually delivered, which may be 0 when no
            // face or fit is found.
            placedOutlets += Install(
                content,
                kit,
                placed,
                mounted,
                moduleScale,
                x,
                y,
                random
            );
        }

        // Too few outlets from the layout: fill up with plain rows.
        if (placedOutlets < scale.MinimumSternOutlets)
            Rows(content, kit, placed, scale, engine, placedOutlets, random);
    }

    // Plain rows of engines behind the aft-most mass at the centreline.
    private static void Rows(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipClassScale scale,
        ModelModuleDefinition engine,
        int outlets,
        Random random
    )
    {
        // Rows are sized from the hull mass found at x = 0, not from the whole aft box.
        var mass = placed[AftMass(kit, placed, 0f)];
        Vector3 aft = mass.HalfSize * 2f;
        // Each extent is floored at 0.0001, so the divisions below stay finite.
        Vector3 bell = Vector3.Max(ShipModuleFit.Extents(engine), new Vector3(0.0001f));
        // Enough bells for the missing outlets, at least two, scaled to fit
        // across the aft structure but never below a floor of its height.
        int each = Math.Max(1, engine.Engines.Length);
        // This is a ceiling division of the missing outlets. For example, a minimum of 6 with 1
        // outlet placed and 2 per engine gives (5 + 1) / 2 = 3, and the line below rounds it up to
        // 4.
        int rows = Math.Max(
            2,
            (scale.MinimumSternOutlets - outlets + each - 1) / each
        );
        // Even counts: rows mirror in x.
        rows += rows % 2;
        // The scale fits a bell to 35% of the aft height and fits the row count across the aft
        // width with 15% gaps. The smaller of the two wins.
        float k = Math.Min(
            aft.Y * 0.35f / bell.Y,
            aft.X / (rows * 1.15f) / bell.X
        );
        // The 14% height floor can override the width fit, so wide rows may overlap and then fail
        // Fits.
        k = Math.Max(k, aft.Y * 0.14f / bell.Y);
        float width = bell.X * k;
        // Rows are spaced by the bell's height plus 10%.
        float pitch = bell.Y * k * 1.1f;
        // Each row fills rows / 2 slots at positive x, and each slot is installed as a pair. The
        // first slot sits half a spacing off centre, so every row slot is sided.
        foreach (float row in new[] { 0f, pitch, -pitch })
            for (int slot = 0; slot < rows / 2 && outlets < scale.MinimumSternOutlets; slot++)
            {
                if (placed.Count + 2 > scale.PartBudget)
                    break;
                outlets += Install(
                    content,
                    kit,
                    placed,
                    engine,
                    k,
                    (slot + 0.5f) * width * 1.15f,
                    mass.Position.Y + row,
                    random
                );
            }
    }

    /// <summary>
    /// Picks the engine model by weighted draw. Style weight is multiplied by exp(elongation −
    /// best), so the most elongated candidate keeps its full style weight and one unit less
    /// elongated gets about 0.37 of it.
    /// </summary>
    private static ModelModuleDefinition Engine(
        ContentCatalog content,
        ShipKitDefinition kit,
        ShipDesignStyle style,
        Random random
    )
    {
        // Housings are excluded. If nothing remains, the first primary engine is returned even
        // when it is a housing.
        List<ModelModuleDefinition> candidates =
        [
            .. kit.PrimaryEngines.Where(id => !kit.EngineHousings.Contains(id))
                .Select(id => content.ModelModules[id]),
        ];
        if (candidates.Count == 0)
            return content.ModelModules[kit.PrimaryEngines[0]];
        // Modules that carry engines win over those that carry none.
        if (candidates.Any(module => module.Engines.Length > 0))
            candidates.RemoveAll(module => module.Engines.Length == 0);
        float best = candidates.Max(Elongation);
        return ShipDesignStyle.Pick(
            candidates,
            module => style.ModuleWeight(module.Id)
                * global::Engine.Math.DetMath.Exp(Elongation(module) - best),
            random
        );
    }

    /// <summary>
    /// Entries are ordered by ascending z, then by descending size. Any later entry within 0.03 of
    /// a kept one in |x|, y and z is dropped, so left/right twins collapse into one and the larger
    /// entry at a spot survives.
    /// </summary>
    private static IEnumerable<ShipSegmentEngineDefinition> Unique(
        ShipSegmentEngineDefinition[] engines
    )
    {
        List<ShipSegmentEngineDefinition> taken = [];
        foreach (ShipSegmentEngineDefinition entry in engines.OrderBy(entry => entry.Offset.Z).ThenByDescending(entry => entry.Size.Y))
            if (
                !taken.Any(other =>
                    Math.Abs(Math.Abs(other.Offset.X) - Math.Abs(entry.Offset.X)) < 0.03f
                    && Math.Abs(other.Offset.Y - entry.Offset.Y) < 0.03f
                    && Math.Abs(other.Offset.Z - entry.Offset.Z) < 0.03f
                )
            )
            {
                taken.Add(entry);
                yield return entry;
            }
    }

    // The hull mass behind an exhaust at x: the least-aft mass spanning x,
    // else the one nearest to x.
    private static int AftMass(
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        float x
    )
    {
        List<int> hulls = ShipClassMeasurement.HullMasses(kit, placed);
        // The 0.0001 tolerance lets x lying exactly on a mass edge count as spanning it.
        int behind = hulls
            .Where(index =>
                placed[index].Minimum.X <= x + 0.0001f
                && placed[index].Maximum.X >= x - 0.0001f
            )
            .DefaultIfEmpty(-1)
            .MinBy(index => index >= 0 ? placed[index].Minimum.Z : float.PositiveInfinity);
        // No mass spans x: take the nearest one.
        return behind >= 0
            ? behind
            : hulls.MinBy(index =>
                Math.Max(placed[index].Minimum.X - x, x - placed[index].Maximum.X)
            );
    }

    /// <summary>
    /// Tries the ask at its full offset from the mass centre, then at shares 0.75, 0.5, 0.25 and 0
    /// of it. On the first share whose probe rectangle hits a face, x and y are rewritten to that
    /// point and the part with the smallest aft z hit is returned. For example, with a centre x of
    /// 2 and an ask of 6, the second try uses x = 5.
    /// </summary>
    private static bool Face(
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        int mass,
        ref float x,
        ref float y,
        Vector3 half,
        out int face,
        out float faceZ
    )
    {
        Vector3 center = placed[mass].Position;
        Vector2 reach = new Vector2(half.X, half.Y) * FootprintShare;
        float askedX = x;
        float askedY = y;
        for (int step = 0; step <= SlideSteps; step++)
        {
            float share = 1f - (float)step / SlideSteps;
            // An x at or near the centreline is kept as is. A positive x slides but never crosses
            // below 0.
            float candidateX =
                askedX > 0.0001f
                    ? Math.Max(center.X + (askedX - center.X) * share, 0f)
                    : askedX;
            Vector2 candidate = new(
                candidateX,
                center.Y + (askedY - center.Y) * share
            );
            face = -1;
            faceZ = float.PositiveInfinity;
            // Only the mass itself and structure can carry the cluster.
            for (int index = 0; index < placed.Count; index++)
            {
                ShipDesignPlacement contact = placed[index];
                if (index != mass && !ShipClassMeasurement.IsStructure(kit, contact.Module.Id))
                    continue;
                // Parts lying wholly beyond half a mass-depth past the mass's minimum z are
                // ignored.
                if (contact.Maximum.Z < placed[mass].Minimum.Z - placed[mass].HalfSize.Z)
                    continue; // behind the founding mass entirely
                if (
                    ShipSurfaceContact.Aft(contact, candidate - reach, candidate + reach)
                    is float z
                )
                {
                    if (z < faceZ)
                    {
                        face = index;
                        faceZ = z;
                    }
                }
            }
            if (face >= 0)
            {
                x = candidate.X;
                y = candidate.Y;
                return true;
            }
        }
        // On failure x and y keep the caller's ask.
        face = -1;
        faceZ = 0f;
        return false;
    }

    /// <summary>
    /// The mirror's parent is the counterpart of the candidate's parent, or the same parent when no
    /// counterpart exists.
    /// </summary>
    private static ShipDesignPlacement Mirror(
        List<ShipDesignPlacement> placed,
        ShipDesignPlacement candidate
    )
    {
        int counterpart = ShipConnectionPlacement.Counterpart(placed, candidate.Parent);
        ShipDesignPlacement mirrored = candidate.Mirror();
        mirrored.Parent = counterpart >= 0 ? counterpart : candidate.Parent;
        return mirrored;
    }

    // Clamps an ask into an extent, a half-size off its edges; centred if
    // the extent has no room.
    private static float Within(float value, float minimum, float maximum, float half)
    {
        if (maximum - minimum <= half * 2f)
            return (minimum + maximum) / 2f;
        return Math.Clamp(value, minimum + half, maximum - half);
    }

    /// <summary>
    /// Returns the outlets delivered, or 0 when the bell cannot be placed. A 0 result may still
    /// have removed fittings from placed.
    /// </summary>
    private static int Install(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ModelModuleDefinition module,
        float moduleScale,
        float x,
        float y,
        Random random
    )
    {
        ShipDesignPlacement mass = placed[AftMass(kit, placed, x)];
        // under never exceeds 1, so it only shrinks. For example, a mass half-width of 2 and a
        // bell half-width of 4 give 1.9 / 4 = 0.475 and shrink the bell. Anything below 0.4 gives
        // up rather than shrink further.
        Vector3 half = ShipModuleFit.Extents(module) * moduleScale / 2f;
        // Bells never outgrow the mass they hang behind.
        float under = Math.Min(
            1f,
            Math.Min(
                (mass.HalfSize.X * 0.95f) / Math.Max(half.X, 0.0001f),
                (mass.HalfSize.Y * 0.95f) / Math.Max(half.Y, 0.0001f)
            )
        );
        if (under < 0.4f)
            return 0;
        moduleScale *= under;
        half *= under;
        float depth = half.Z;
        const float shallow = 0.30f;
        // faceFraction is the share of bell length sunk past the face. At 0.3 the bell spans faceZ
        // − 1.4·depth to faceZ + 0.6·depth, and at 0 it ends flush at faceZ.
        foreach (float faceFraction in new[] { shallow, 0.10f, 0f })
        {
            // The mass is looked up again on each try, because x may have moved and fittings may
            // have been removed.
            int hull = AftMass(kit, placed, x);
            ShipDesignPlacement behind = placed[hull];
            // A mass spanning the centreline whose clamped x is less than a half-width from it
            // would make the bell overlap its own mirror, so the bell goes on the centreline as a
            // single part.
            float within = Within(x, behind.Minimum.X, behind.Maximum.X, half.X);
            // A mass spanning the centreline with no room off it takes the
            // bell on the centreline.
            x =
                behind.Minimum.X <= 0f && behind.Maximum.X >= 0f && within < half.X
                    ? 0f
                    : Math.Max(within, 0f);
            y = Within(
                y,
                behind.Minimum.Y,
                behind.Maximum.Y,
                half.Y
            );
            // The least-aft face hit at (x, y) carries the engine.
            if (
                !Face(
                    kit,
                    placed,
                    hull,
                    ref x,
                    ref y,
                    half,
                    out int face,
                    out float faceZ
                )
            )
                return 0;
            // The face part becomes the parent, and depth counts one level below it.
            ShipDesignPlacement attached = placed[face];
            float modelZ = faceZ - depth + depth * 2f * faceFraction;
            // Turned about y when the default orientation does not face aft.
            ShipDesignPlacement candidate = new(
                module,
                new Vector3(x, y, modelZ),
                moduleScale,
                face,
                0f,
                false
            )
            {
                Rotation = Quaternion.Identity,
                Depth = attached.Depth + 1,
            };
            // The quaternion (0, 1, 0, 0) is a half turn about y. The 0.85 threshold is stricter
            // than the search's 0.65.
            if (!ShipPropulsion.FacesAft(candidate, 0.85f))
            {
                candidate = candidate with
                {
                    Rotation = new Quaternion(0f, 1f, 0f, 0f),
                };
                if (!ShipPropulsion.FacesAft(candidate, 0.85f))
                    return 0;
            }
            // Any bell off the centreline is installed with its mirror.
            bool sided = x > 0.0001f;
            // Fittings in the way are removed; the engine then re-parents
            // onto whatever face remains, or the next fraction is tried.
            ShipDesignPlacement mirror = Mirror(placed, candidate);
            // Removed fittings may include parts at or before the face's index. That is why, after
            // any removal, the face is searched again on the current list and the parent and
            // mirror are rebuilt. The refit coordinates are discarded, so the bell keeps its
            // position.
            bool fits = ClearFittings(kit, placed, sided ? new[] { candidate, mirror } : new[] { candidate });
            if (fits)
            {
                float refitX = x;
                float refitY = y;
                if (
                    !Face(
                        kit,
                        placed,
                        AftMass(kit, placed, x),
                        ref refitX,
                        ref refitY,
                        half,
                        out int moved,
                        out float movedZ
                    )
                )
                    continue;
                candidate = candidate with
                {
                    Parent = moved,
                    Depth = placed[moved].Depth + 1,
                };
                mirror = Mirror(placed, candidate);
            }
            // For a pair, both halves must fit and may overlap each other by at most 0.1.
            if (Fits(kit, placed, candidate))
                if (
                    !sided
                    || (Fits(kit, placed, mirror) && ShipConnectionPlacement.Overlap(candidate, mirror) <= 0.1f)
                )
                {
                    // A refusal from the engine budget ends the install without trying shallower
                    // fractions.
                    if (!ShipEngineBudget.Allows(kit, placed, sided ? new[] { candidate, mirror } : new[] { candidate }))
                        return 0;
                    return Add(
                        content,
                        kit,
                        placed,
                        module,
                        sided ? new[] { candidate, mirror } : new[] { candidate },
                        random
                    );
                }
        }
        return 0;
    }

    // Adds the engines and, for housings, up to three fittings each.
    // Returns outlets delivered.
    private static int Add(
        ContentCatalog content,
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ModelModuleDefinition module,
        ShipDesignPlacement[] items,
        Random random
    )
    {
        // A housing delivers outlets only through its fittings, while a plain engine delivers at
        // least one per item.
        bool hulled = kit.EngineHousings.Contains(module.Id);
        int delivered = 0;
        foreach (ShipDesignPlacement item in items)
        {
            // Each item's own index is recorded before adding it, so fittings attach to the item
            // just placed.
            int parent = placed.Count;
            placed.Add(item);
            if (!hulled)
                delivered += Math.Max(1, module.Engines.Length);
            else
                for (int repeat = 0; repeat < 3; repeat++)
                {
                    int before = placed.Count;
                    if (
                        !ShipEngineFittings.Install(
                            content,
                            kit,
                            placed,
                            parent,
                            random
                        )
                    )
                        break;
                    // Each fitting counts its own engines, with at least one outlet, and so does
                    // the twin of a mirrored pair. The housing itself counts none.
                    delivered += placed.Skip(before).Sum(fitting => Math.Max(
                        1,
                        fitting.Module.Engines.Length
                    ));
                }
        }
        return delivered;
    }

    /// <summary>
    /// Marks every non-structure, non-engine part, other than an engine's own parent, that the
    /// engine overlaps beyond InsideFraction or blocks. Marked parts are removed together after the
    /// scan, and the return value tells whether any were removed.
    /// </summary>
    private static bool ClearFittings(
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipDesignPlacement[] engines
    )
    {
        // Marks are indexed by positions before removal, so none are removed until the scan ends.
        bool[] doomed = new bool[placed.Count];
        bool any = false;
        for (int index = 0; index < placed.Count; index++)
        {
            ShipDesignPlacement fitting = placed[index];
            if (ShipClassMeasurement.IsStructure(kit, fitting.Module.Id) || kit.Engines.Contains(fitting.Module.Id))
                continue;
            foreach (ShipDesignPlacement engine in engines)
                if (
                    index != engine.Parent
                    && (
                        ShipConnectionPlacement.Overlap(engine, fitting) > InsideFraction
                        || ShipEngineClearance.Blocks(engine, fitting)
                    )
                )
                {
                    doomed[index] = true;
                    any = true;
                    break;
                }
        }
        if (any)
            ShipPlacementList.Remove(placed, doomed);
        return any;
    }

    /// <summary>
    /// The parent is exempt. Other engines allow only 0.05 overlap, and other parts allow
    /// InsideFraction.
    /// </summary>
    private static bool Fits(
        ShipKitDefinition kit,
        List<ShipDesignPlacement> placed,
        ShipDesignPlacement candidate
    )
    {
        for (int index = 0; index < placed.Count; index++)
            if (
                index != candidate.Parent
                && ShipConnectionPlacement.Overlap(candidate, placed[index])
                    > (kit.Engines.Contains(placed[index].Module.Id) ? 0.05f : InsideFraction)
            )
                return false;
        return ShipEngineClearance.Clear(kit, placed, candidate);
    }

    /// <summary>
    /// Length along z over the larger of the x and y extents, floored at 0.0001. For example,
    /// extents (1, 2, 6) give 3.
    /// </summary>
    internal static float Elongation(ModelModuleDefinition module)
    {
        Vector3 extents = ShipModuleFit.Extents(module);
        return extents.Z / Math.Max(extents.X, Math.Max(extents.Y, 0.0001f));
    }
}
