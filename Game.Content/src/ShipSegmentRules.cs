/*
 * Checks a content catalogue's ship segment definitions and throws InvalidDataException, prefixed
 * with the entry's source, at the first broken rule. Validate walks each segment catalogue down
 * through its examples, keel segments and part placements. It hands each example's measures and
 * fitted layouts to ValidateLayouts, which checks each fitting through RequireLayout. A set of
 * module ids, built once per catalogue from its kit, is shared by every check, so placements and
 * fittings can only name modules of the segment's own kit.
 */
namespace Game.Content;

internal static class ShipSegmentRules
{
    #region 船舶組件

    internal static void Validate(ContentCatalog content)
    {
        // Collects kit ids already claimed by a segment catalogue, so a second catalogue for the
        // same kit is rejected.
        var names = new HashSet<string>(StringComparer.Ordinal);
        foreach (var item in content.ShipSegments.Entries)
        {
            var shipSegment = item.Definition;
            // Find receives the entry's source, so a missing kit can be reported against the file
            // that named it.
            var kit = content.ShipKits.Find(shipSegment.KitId, item.Source).Definition;
            if (!names.Add(kit.Id)) throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' repeat kit '{kit.Id}'. Keep one segment catalogue per kit.");
            // Merges all ten module lists of the kit into one set; any id outside it fails the
            // membership checks below.
            var modules = kit.Hulls.Concat(kit.Bows).Concat(kit.Sterns).Concat(kit.EndCaps).Concat(kit.Armour).Concat(kit.Engines).Concat(kit.Decks).Concat(kit.Wings).Concat(kit.Equipment).Concat(kit.Turrets).ToHashSet(StringComparer.Ordinal);
            if (shipSegment.Examples is null ||
                shipSegment.Examples.Length is < 1 or > 256)
                throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' need 1–256 source examples.");
            // Each tuple from Bands.All() must carry a non-null, valid range in Item2.
            // LateralExamples may range from zero up to the example count, so three examples allow
            // 0 to 3.
            if (shipSegment.Bands is null ||
                shipSegment.Bands.All().Any(band => band.Item2 is null ||
                    !band.Item2.IsValid) ||
                shipSegment.Bands.LateralExamples < 0 ||
                shipSegment.Bands.LateralExamples > shipSegment.Examples.Length)
                throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' need ordered finite measure bands and a lateral example count within the example count.");
            foreach (var example in shipSegment.Examples)
            {
                if (example is null || string.IsNullOrWhiteSpace(example.Source) ||
                    !float.IsFinite(example.Unit) || example.Unit <= 0 ||
                    example.Segments is null ||
                    example.Segments.Length is < 1 or > 32)
                    throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' need named examples with a positive unit and 1–32 keel segments.");
                // Measures and layouts are checked before the segments, so an example with bad
                // measures fails on those first.
                ValidateLayouts(item.Source, shipSegment.Id, example, modules);
                for (var index = 0; index < example.Segments.Length; index++)
                {
                    var segment = example.Segments[index];
                    // The expected role comes from the segment's position. With one segment it is
                    // "whole"; with three they must read "fore", "body", "aft"; with two, "fore"
                    // then "aft".
                    var role = example.Segments.Length == 1 ? "whole"
                        : index == 0 ? "fore"
                        : index == example.Segments.Length - 1 ? "aft"
                        : "body";
                    if (segment is null || segment.Role != role ||
                        !float.IsFinite(segment.HullLength) ||
                        segment.HullLength <= 0 ||
                        !float.IsFinite(segment.AnchorOffsetY) ||
                        !float.IsFinite(segment.ForeJoin) ||
                        !float.IsFinite(segment.AftJoin) ||
                        segment.Parts is null ||
                        segment.Parts.Length is < 1 or > 256)
                        throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' example '{example.Source}' segment {index} needs role '{role}', a positive hull length, finite joins and 1–256 parts.");
                    // Set to true by any part that counts as primary hull; each segment needs at
                    // least one.
                    var primaryHull = false;
                    for (var part = 0; part < segment.Parts.Length; part++)
                    {
                        var placement = segment.Parts[part];
                        // Parent must lie in -1 to part - 1, so part 0 can only use -1 and every
                        // parent comes before its child. Parents can then be resolved in one
                        // forward pass, and cycles cannot occur.
                        if (placement is null || !modules.Contains(placement.ModuleId) ||
                            !float.IsFinite(placement.Scale) ||
                            placement.Scale is < .0001f or > 1000f ||
                            placement.Parent < -1 ||
                            placement.Parent >= part)
                            throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' example '{example.Source}' part {part} needs a kit module, scale 0.0001–1000 and an earlier parent.");
                        ContentRules.RequirePosition(placement.Position,
                            item.Source, "shipSegments.parts.position");
                        var orientation = placement.Rotation;
                        // Squared length of the four rotation components; it must lie within 0.001
                        // of 1, so 0.9995 passes and 0.998 throws.
                        var square = orientation.X * orientation.X +
                            orientation.Y * orientation.Y +
                            orientation.Z * orientation.Z +
                            orientation.W * orientation.W;
                        if (!float.IsFinite(square) ||
                            MathF.Abs(square - 1) > .001f)
                            throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' example '{example.Source}' part {part} needs a unit rotation.");
                        primaryHull |= ShipHullEnvelope.IsPrimaryHull(kit,
                            placement.ModuleId);
                    }
                    if (!primaryHull)
                        throw new InvalidDataException($"{item.Source}: ship segments '{shipSegment.Id}' example '{example.Source}' segment {index} needs a primary hull part.");
                }
            }
        }
    }

    private static void ValidateLayouts(string source,
        string catalogueId, ShipSegmentExampleDefinition example,
        HashSet<string> modules)
    {
        var layout = example.Measures;
        if (layout is null ||
            !float.IsFinite(layout.DetailRatio) || layout.DetailRatio < 0 ||
            layout.HullMasses < 1 ||
            layout.LayerTiers < 1 || layout.PartCount < 1 ||
            layout.Outlets < 0 ||
            layout.SternOutlets < 0 || layout.Housings < 0 ||
            !float.IsFinite(layout.EngineSpread) ||
            !float.IsFinite(layout.FittingSpacing) ||
            layout.FittingSpacing < 0)
            throw new InvalidDataException($"{source}: ship segments '{catalogueId}' example '{example.Source}' needs finite measures with at least one hull mass, tier and part.");
        // A null array counts as empty. A null fitting sends a null module id, so RequireLayout
        // throws for it.
        foreach (var fit in example.Masses ?? [])
            RequireLayout(source, catalogueId, example.Source,
                fit?.ModuleId, fit?.Offset, fit?.Size, modules, "masses");
        // Link surfaces are checked in a second pass, after every mass has passed its own check.
        foreach (var fit in example.Masses ?? [])
            foreach (var surface in fit?.Links ?? [])
                RequireLayout(source, catalogueId, example.Source,
                    surface?.ModuleId, surface?.Offset, surface?.Size,
                    modules, "masses.links");
        foreach (var fit in example.Superstructure ?? [])
        {
            RequireLayout(source, catalogueId, example.Source,
                fit?.ModuleId, fit?.Offset, fit?.Size, modules,
                "superstructure");
            // This dereference is reached only with a non-null fit, because RequireLayout has
            // already thrown on the null module id a null fit produces.
            if (fit.Tier < 0 || !float.IsFinite(fit.KeelStation) ||
                !float.IsFinite(fit.BaseAspect) || fit.BaseAspect <= 0)
                throw new InvalidDataException($"{source}: ship segments '{catalogueId}' example '{example.Source}' superstructure needs a non-negative tier, a finite keel station and a positive base aspect.");
        }
        foreach (var fit in example.Engines ?? [])
            RequireLayout(source, catalogueId, example.Source,
                fit?.ModuleId, fit?.Offset, fit?.Size, modules, "engines");
    }
    private static void RequireLayout(string source,
        string catalogueId, string example, string moduleId,
        PositionDefinition? offset, PositionDefinition? size,
        HashSet<string> modules, string field)
    {
        // Any null offset or size fails. Every coordinate must be finite, and each size axis must
        // be strictly positive, so a zero-thickness size is rejected.
        if (moduleId is null || !modules.Contains(moduleId) ||
            offset is not { } place || size is not { } fit ||
            !float.IsFinite(place.X) || !float.IsFinite(place.Y) ||
            !float.IsFinite(place.Z) || !float.IsFinite(fit.X) ||
            !float.IsFinite(fit.Y) || !float.IsFinite(fit.Z) ||
            fit.X <= 0 || fit.Y <= 0 || fit.Z <= 0)
            throw new InvalidDataException($"{source}: ship segments '{catalogueId}' example '{example}' {field} need a kit module, a finite offset and positive size.");
    }

    #endregion
}
