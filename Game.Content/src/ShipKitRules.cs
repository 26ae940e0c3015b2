/*
 * Checks each ship kit in a loaded content catalog against a fixed series of rules. It throws
 * InvalidDataException at the first rule a kit breaks, prefixed with the entry's source. Validate
 * walks each kit in order: length range, module lists and required structure, hull roots tried
 * against the kit's connections, and per-module scale, bound and surface data. It then checks
 * ratio and fraction ranges, part limits, engine housings, per-module count weights and
 * orientations, and finally every connection and known overlap. Module and model definitions are
 * only read, through content.ModelModules and content.Models.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Holds no state; each Validate call reads only the catalog passed to it.
/// </summary>
internal static class ShipKitRules
{
    /// <summary>
    /// Later checks lean on earlier ones. For example, the engine housing check indexes
    /// content.ModelModules directly only after every referenced id has been looked up with Find.
    /// Checks run in a fixed order, so an input that breaks several rules is reported only by the
    /// first one reached.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.ShipKits.Entries)
        {
            var kit = entry.Definition;
            // The returned text is discarded; the call is kept only for whatever checking GetText
            // does on the key.
            if (kit.NameKey is { } name) content.GetText(name);
            // The minimum may be zero, but the maximum must be strictly greater. A 10–12 m range
            // passes, while 0–0 or 12–10 throws, as does an empty hull or engine list.
            if (kit.Hulls.Length == 0 || kit.Engines.Length == 0 ||
                !float.IsFinite(kit.MinimumLengthMeters) || !float.IsFinite(kit.MaximumLengthMeters) ||
                kit.MinimumLengthMeters < 0f || kit.MaximumLengthMeters <= kit.MinimumLengthMeters)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs hulls, engines and a finite increasing length range.");
            }
            // Gathers all ten module lists into one array. The same id in two lists, such as Hulls
            // and Engines, counts as a duplicate. Its size and duplicates are checked further
            // down, after the root checks, and it then serves as the set of known modules for
            // limits and connections.
            var ids = kit.Hulls.Concat(kit.Bows).Concat(kit.Sterns).Concat(kit.EndCaps)
                .Concat(kit.Armour).Concat(kit.Engines).Concat(kit.Decks).Concat(kit.Wings)
                .Concat(kit.Equipment).Concat(kit.Turrets).ToArray();
            // PrimaryHulls must be a non-empty subset of Hulls.
            if (kit.PrimaryHulls.Length == 0 ||
                kit.PrimaryHulls.Any(id => !kit.Hulls.Contains(id)))
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs primaryHulls drawn from its hull modules.");
            }
            // Each rule must name a wing, ask for 1–128 copies, and match a module limit that
            // allows at least that many. Limits are consulted here before ModuleLimits itself is
            // validated further down. Wing ids must be unique. The summed minimums must stay below
            // MaximumParts: with MaximumParts 10, counts 4 and 5 (sum 9) pass, but 4 and 6 (sum
            // 10) throw.
            if (kit.RequiredStructure is null ||
                kit.RequiredStructure.Any(rule => rule is null ||
                    !kit.Wings.Contains(rule.ModuleId) ||
                    rule.MinimumCount is < 1 or > 128 ||
                    !kit.ModuleLimits.Any(limit =>
                        limit.ModuleId == rule.ModuleId && limit.MaximumCount >= rule.MinimumCount)) ||
                kit.RequiredStructure.Select(rule => rule.ModuleId).Distinct().Count() != kit.RequiredStructure.Length ||
                kit.RequiredStructure.Sum(rule => rule.MinimumCount) >= kit.MaximumParts)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' requiredStructure needs distinct wing IDs and source counts within module and total part limits.");
            }
            // Both wing arrays face the same rule. Each wing is counted twice and the root once,
            // so three wings need 1 + 3 × 2 = 7 parts at most MaximumParts. The All test is true
            // when no limit for the id allows two copies, so a wing without any limit also fails.
            foreach (var pair in new[] { kit.RequiredLateralWings, kit.LargeRequiredLateralWings })
            {
                if (pair is null ||
                    1 + pair.Length * 2 > kit.MaximumParts ||
                    pair.Distinct().Count() != pair.Length ||
                    pair.Any(id => !kit.Wings.Contains(id) || kit.ModuleLimits.All(limit => limit.ModuleId != id || limit.MaximumCount < 2)))
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' requiredLateralWings and largeRequiredLateralWings must be distinct wing modules with count limits of at least two, fitting maximumParts alongside the root.");
                }
            }
            // Both the normal and large root lists need 1–256 entries, and every root module must
            // come from PrimaryHulls.
            if (kit.HullRoots.Length is < 1 or > 256 ||
                kit.LargeHullRoots.Length is < 1 or > 256 ||
                kit.HullRoots.Concat(kit.LargeHullRoots).Any(root => !kit.PrimaryHulls.Contains(root.ModuleId)))
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs 1–256 central hull roots from primaryHulls.");
            }
            foreach (var root in kit.HullRoots.Concat(kit.LargeHullRoots))
            {
                var rotation = root.Rotation;
                // Unit check on the squared quaternion length, with a tolerance of 0.001.
                // (0,0,0,1) gives 1 and passes, while (0,0,0,1.001) gives about 1.002 and fails.
                // The same test is repeated below for limit orientations, parent orientations and
                // connection rotations.
                var len2 = rotation.X * rotation.X + rotation.Y * rotation.Y + rotation.Z * rotation.Z + rotation.W * rotation.W;
                if (!float.IsFinite(len2) || MathF.Abs(len2 - 1f) > 0.001f)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' root '{root.ModuleId}' needs a unit rotation.");
                }
                var rootModule = content.ModelModules.Find(root.ModuleId, entry.Source).Definition;
                // Builds a trial placement of the root module at the origin with scale 1, the
                // root's rotation and its mirroring. This lets Supports judge whether a connection
                // can leave the root as it is actually posed.
                var placement = new ShipDesignPlacement(
                    rootModule,
                    Vector3.Zero,
                    1f,
                    -1,
                    0f,
                    root.Mirrored)
                {
                    Rotation = new Quaternion(rotation.X, rotation.Y, rotation.Z, rotation.W)
                };
                // At least one connection whose parent is this root must be supported at that
                // pose. Connections are tested here before their own count and field checks run
                // further down.
                if (!kit.Connections.Any(joint =>
                        joint.ParentModuleId == root.ModuleId &&
                        ShipConnectionPlacement.Supports(joint, placement)))
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' root '{root.ModuleId}' has no compatible outgoing connection at its orientation. Repair its source joints or regenerate connected roots.");
                }
            }
            // Caps the combined module references at 256 and rejects any id listed twice across
            // the ten lists.
            if (ids.Length > 256 || ids.Distinct().Count() != ids.Length)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs at most 256 distinct module references.");
            }
            foreach (var id in ids)
            {
                var module = content.ModelModules.Find(id, entry.Source).Definition;
                // ReferenceScale must lie in (0, 100]; NaN and infinities fail through IsFinite.
                if (!float.IsFinite(module.ReferenceScale) || module.ReferenceScale <= 0f || module.ReferenceScale > 100f)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' module '{id}' needs referenceScale above zero and at most 100.");
                }
                if (module.Bounds.Length != 1 ||
                    module.Parts.Length == 0 ||
                    module.Parts.Length > 8)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' module '{id}' needs one canonical bound and 1–8 primitive parts.");
                }
                // The module must have exactly 64 surface words, and at least one of them must be
                // non-zero, so an all-zero set is rejected.
                if (module.SurfaceCells.Length != 64 || !module.SurfaceCells.Any(word => word != 0))
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' module '{id}' needs 64 surfaceCells words covering its source mesh. Run the surface catalogue exporter.");
                }
            }
            // The bounds passed here match the per-entry ratio ranges used for hull proportions
            // further down: 0.01–20 for length/breadth and 0.001–20 for height/length.
            kit.LengthBreadthRatio.Validate(entry.Source, "shipKits.lengthBreadthRatio", 0.01f, 20f);
            kit.HeightLengthRatio.Validate(entry.Source, "shipKits.heightLengthRatio", 0.001f, 20f);
            kit.LargeLengthBreadthRatio.Validate(entry.Source, "shipKits.largeLengthBreadthRatio", 0.01f, 20f);
            kit.LargeHeightLengthRatio.Validate(entry.Source, "shipKits.largeHeightLengthRatio", 0.001f, 20f);
            {
                var extent = kit.MaximumExtentsInHullLengths;
                // RequirePosition runs first. Each axis must then lie in (0, 32] hull lengths, so
                // a zero on any axis throws.
                ContentRules.RequirePosition(extent, entry.Source, "shipKits.maximumExtentsInHullLengths");
                if (extent.X <= 0f || extent.X > 32f ||
                    extent.Y <= 0f || extent.Y > 32f ||
                    extent.Z <= 0f || extent.Z > 32f)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' maximumExtentsInHullLengths needs source reach above zero and at most 32 on each axis.");
                }
            }
            // The normal and large proportion arrays share one rule. HullParts must fit within
            // StructureParts, so StructureParts 4 with HullParts 5 throws, while 4 and 4 pass.
            foreach (var proportions in new[] { kit.HullProportions, kit.LargeHullProportions })
            {
                if (proportions is null ||
                    proportions.Length is < 1 or > 256 ||
                    proportions.Any(value => value is null ||
                        !float.IsFinite(value.LengthBreadthRatio) || value.LengthBreadthRatio is < 0.01f or > 20f ||
                        !float.IsFinite(value.HeightLengthRatio) || value.HeightLengthRatio is < 0.001f or > 20f ||
                        !float.IsFinite(value.HullFootprintFraction) || value.HullFootprintFraction is <= 0f or > 1f ||
                        value.StructureParts is < 1 or > 128 ||
                        value.HullParts < 1 || value.HullParts > value.StructureParts))
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs 1–256 hullProportions and largeHullProportions with finite length/breadth 0.01–20, height/length 0.001–20, hullFootprintFraction above zero through one, structureParts 1–128 and hullParts 1–structureParts.");
                }
            }
            // The found model is discarded; the lookup is made only for its checking.
            if (kit.ReferenceModelId is { } reference) content.Models.Find(reference, entry.Source);
            // Between 1 and 20000 connections are allowed.
            if (kit.Connections.Length is < 1 or > 20000)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs 1–20000 local module connections.");
            }
            if (!float.IsFinite(kit.StructuralPartFraction) || kit.StructuralPartFraction is <= 0f or > 1f ||
                !float.IsFinite(kit.LargeStructuralPartFraction) || kit.LargeStructuralPartFraction is <= 0f or > 1f)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs structuralPartFraction and largeStructuralPartFraction above zero and at most one.");
            }
            // All four hull fractions share the (0, 1] range; a fraction of exactly one passes,
            // while zero fails.
            if (new[] { kit.MinimumHullLengthFraction, kit.LargeMinimumHullLengthFraction, kit.MinimumHullFootprintFraction, kit.LargeMinimumHullFootprintFraction }
                    .Any(fraction => !float.IsFinite(fraction) || fraction <= 0f || fraction > 1f))
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs minimumHullLengthFraction, largeMinimumHullLengthFraction, minimumHullFootprintFraction and largeMinimumHullFootprintFraction above zero and at most one, measured from its primary source hulls.");
            }
            // PrimaryEngines must be a non-empty subset of Engines. Part limits must satisfy 1 ≤
            // MinimumParts ≤ MaximumParts ≤ 128, and equal limits pass. MaximumParts was already
            // used in the structure and wing checks above before this upper bound is enforced.
            if (kit.PrimaryEngines.Length == 0 ||
                kit.PrimaryEngines.Any(id => !kit.Engines.Contains(id)) ||
                kit.MinimumParts < 1 ||
                kit.MaximumParts > 128 ||
                kit.MaximumParts < kit.MinimumParts)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs primary engines and increasing part limits within 1–128.");
            }
            // Each housing must be a distinct engine module whose own definition lists no engines.
            // It also needs at least one connection leading to an engine module whose definition
            // lists some. An empty EngineHousings array passes.
            if (kit.EngineHousings.Distinct().Count() != kit.EngineHousings.Length ||
                kit.EngineHousings.Any(id => !kit.Engines.Contains(id) ||
                    content.ModelModules[id].Engines.Length != 0 ||
                    !kit.Connections.Any(joint => joint.ParentModuleId == id &&
                        kit.Engines.Contains(joint.ChildModuleId) &&
                        content.ModelModules[joint.ChildModuleId].Engines.Length != 0)))
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' engineHousings must be distinct engine modules without outlets and with source joints to measured outlet modules.");
            }
            // Limits must name modules from the collected ids, allow 1–128 copies, and not repeat
            // a module.
            if (kit.ModuleLimits.Any(limit => !ids.Contains(limit.ModuleId) ||
                    limit.MaximumCount is < 1 or > 128) ||
                kit.ModuleLimits.Select(limit => limit.ModuleId).Distinct().Count() != kit.ModuleLimits.Length)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' needs unique known module limits within 1–128.");
            }
            foreach (var limit in kit.ModuleLimits)
            {
                foreach (var weights in new[] { limit.CountWeights, limit.LargeCountWeights })
                {
                    // Weights are indexed by count from zero through MaximumCount, so MaximumCount
                    // 2 needs three weights, for example 0.2, 0.5 and 0.3. Each weight must lie in
                    // [0, 1] and the total must be within 0.001 of one. Both the normal and large
                    // arrays are checked.
                    if (weights is null ||
                        weights.Length != limit.MaximumCount + 1 ||
                        weights.Any(weight => !float.IsFinite(weight) || weight < 0f || weight > 1f) ||
                        MathF.Abs(weights.Sum() - 1f) > 0.001f)
                    {
                        throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' module '{limit.ModuleId}' needs countWeights and largeCountWeights for zero through maximumCount, summing to one.");
                    }
                }
                // Relative scale may range from 0.0001 to 100.
                limit.RelativeScale.Validate(entry.Source, $"{kit.Id}.{limit.ModuleId}.relativeScale", 0.0001f, 100f);
                // Each limit needs at least one orientation, and every orientation must pass the
                // same unit test as the roots.
                if (limit.Orientations.Length is < 1 or > 256)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' module '{limit.ModuleId}' needs 1–256 source orientations.");
                }
                foreach (var rotation in limit.Orientations)
                {
                    var len2 = rotation.X * rotation.X + rotation.Y * rotation.Y + rotation.Z * rotation.Z + rotation.W * rotation.W;
                    if (!float.IsFinite(len2) || MathF.Abs(len2 - 1f) > 0.001f)
                    {
                        throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' module '{limit.ModuleId}' needs unit source orientations.");
                    }
                }
            }
            // Known overlaps have only an upper cap, so an empty array passes.
            if (kit.KnownOverlaps.Length > 20000)
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' allows at most 20000 known overlap poses.");
            }
            foreach (var joint in kit.Connections)
            {
                // Only the child of each connection needs a module limit; parents and known
                // overlaps are not held to this rule.
                if (!kit.ModuleLimits.Any(limit => limit.ModuleId == joint.ChildModuleId))
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' connected module '{joint.ChildModuleId}' needs count, scale and orientation limits. Regenerate its source or fitting metadata.");
                }
                // Parent orientations need 1–256 entries, each passing the unit test.
                if (joint.ParentOrientations is null ||
                    joint.ParentOrientations.Length is < 1 or > 256)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' connection '{joint.ParentModuleId}' to '{joint.ChildModuleId}' needs 1–256 parentOrientations from source joints.");
                }
                foreach (var rotation in joint.ParentOrientations)
                {
                    var len2 = rotation.X * rotation.X + rotation.Y * rotation.Y + rotation.Z * rotation.Z + rotation.W * rotation.W;
                    if (!float.IsFinite(len2) || MathF.Abs(len2 - 1f) > 0.001f)
                    {
                        throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' connection '{joint.ParentModuleId}' to '{joint.ChildModuleId}' needs unit parentOrientations.");
                    }
                }
            }
            // Turret modules may still appear in the kit's module lists, but they are barred from
            // connections, known overlaps and module limits.
            if (kit.Connections.Concat(kit.KnownOverlaps)
                    .Any(joint => kit.Turrets.Contains(joint.ParentModuleId) ||
                        kit.Turrets.Contains(joint.ChildModuleId)) ||
                kit.ModuleLimits.Any(limit => kit.Turrets.Contains(limit.ModuleId)))
            {
                throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' names a turret piece in connections, knownOverlaps or moduleLimits. The generator never places turret pieces.");
            }
            // Connections and known overlaps share these checks: both modules must be among the
            // collected ids, scale must lie in 0.0001–100, position must pass RequirePosition, and
            // the rotation must be a unit quaternion.
            foreach (var joint in kit.Connections.Concat(kit.KnownOverlaps))
            {
                if (!ids.Contains(joint.ParentModuleId) ||
                    !ids.Contains(joint.ChildModuleId) ||
                    !float.IsFinite(joint.Scale) ||
                    joint.Scale is < 0.0001f or > 100f)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' connection needs known modules and scale 0.0001–100.");
                }
                ContentRules.RequirePosition(joint.Position, entry.Source, "connections.position");
                var rotation = joint.Rotation;
                var len2 = rotation.X * rotation.X + rotation.Y * rotation.Y + rotation.Z * rotation.Z + rotation.W * rotation.W;
                if (!float.IsFinite(len2) || MathF.Abs(len2 - 1f) > 0.001f)
                {
                    throw new InvalidDataException($"{entry.Source}: ship kit '{kit.Id}' connection needs a unit rotation.");
                }
            }
        }
    }
}
