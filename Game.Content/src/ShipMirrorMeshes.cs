/*
 * Swaps a mirrored placement for an unmirrored counterpart module whose id adds a mirrored suffix,
 * or back the other way when the placement uses the suffixed module. Each such pair in a kit is
 * tried in both directions. A direction is kept only when both modules have a single part, the
 * part scales agree, and at least 90% of the counterpart's occupied surface cells land near
 * occupied source cells. Resolve then applies the stored rotation correction and offset.
 */
using System.Collections.Generic;
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Optional mirrored twins replace reflected placements when their surface cells
/// match the reflected source module.
/// </summary>
internal sealed class ShipMirrorMeshes
{
    private const string Suffix = "_mirrored";
    private const int Cells = 16;
    private const float MinimumMatch = 0.9f;
    /// <summary>
    /// Keyed by the id of the module being replaced; Add skips ids already present, so the first
    /// pair registered for a source wins.
    /// </summary>
    private readonly Dictionary<string, (ModelModuleDefinition Module, Quaternion Correction, Vector3 Offset)> _twins =
        new(System.StringComparer.Ordinal);

    internal ShipMirrorMeshes(ContentCatalog content)
    {
        foreach (var entry in content.ShipKits.Entries)
        {
            var ids = new HashSet<string>(entry.Definition.ModuleIds(), System.StringComparer.Ordinal);
            foreach (var id in ids)
            {
                if (id.EndsWith(Suffix, System.StringComparison.Ordinal)
                    && ids.Contains(id[..^Suffix.Length]))
                {
                    var module = content.ModelModules[id];
                    var source = content.ModelModules[id[..^Suffix.Length]];
                    Add(source, module);
                    Add(module, source);
                }
            }
        }
    }

    internal ShipDesignPlacement Resolve(ShipDesignPlacement placement)
    {
        if (!placement.Mirrored || !_twins.TryGetValue(placement.Module.Id, out var match)) return placement;
        var result = placement;
        result.Module = match.Module;
        result.Mirrored = false;
        result.Rotation = Quaternion.Normalize(placement.Rotation * match.Correction);
        // The stored offset is in module units, so the placement's own scale and rotation are
        // applied to it before it is added.
        result.Position = placement.Position + Vector3.Transform(match.Offset * placement.Scale, placement.Rotation);
        return result;
    }

    private void Add(ModelModuleDefinition source, ModelModuleDefinition twin)
    {
        // Both modules need exactly one part, and the part scales must agree within 1% of the
        // source part's scale length.
        if (_twins.ContainsKey(source.Id) || source.Parts.Length != 1 || twin.Parts.Length != 1) return;
        var reflected = source.Parts[0];
        var exported = twin.Parts[0];
        var reflectedScale = Vector(reflected.Scale);
        var exportedScale = Vector(exported.Scale);
        if (Vector3.Distance(reflectedScale, exportedScale) > 0.01f * reflectedScale.Length()) return;

        // Negating the Y and Z components gives the rotation seen through an X flip, the same
        // reflection Mirror applies to points.
        var from = new Quaternion(reflected.Rotation.X, -reflected.Rotation.Y, -reflected.Rotation.Z, reflected.Rotation.W);
        var to = new Quaternion(exported.Rotation.X, exported.Rotation.Y, exported.Rotation.Z, exported.Rotation.W);
        var correction = Quaternion.Normalize(from * Quaternion.Conjugate(to));
        var offset = Mirror(Vector(reflected.Position))
            - Vector3.Transform(Vector(exported.Position), correction);
        var match = Match(source, twin, correction, offset);
        if (match < MinimumMatch) return;
        _twins[source.Id] = (twin, correction, offset);
    }

    private static float Match(ModelModuleDefinition source, ModelModuleDefinition twin,
        Quaternion correction, Vector3 offset)
    {
        if (source.SurfaceCells.Length == 0 || twin.SurfaceCells.Length == 0) return 0f;
        var (minimum, extent) = Box(source);
        var (exportedMinimum, exportedExtent) = Box(twin);
        int occupied = 0, matched = 0;
        // Walks all 16×16×16 = 4096 cells; for example, index 273 decodes to x = 1, y = 1, z = 1.
        for (int index = 0; index < Cells * Cells * Cells; index++)
        {
            if (!Occupied(twin.SurfaceCells, index % Cells, index / Cells % Cells, index / (Cells * Cells))) continue;
            occupied++;
            var centre = exportedMinimum + (new Vector3(index % Cells, index / Cells % Cells, index / (Cells * Cells)) + new Vector3(.5f)) * exportedExtent / Cells;
            // Maps the twin cell centre into source space: rotate, shift, then flip X.
            var transformed = Mirror(offset + Vector3.Transform(centre, correction));
            var cell = (transformed - minimum) / extent * Cells;
            int x = (int)System.MathF.Floor(cell.X), y = (int)System.MathF.Floor(cell.Y), z = (int)System.MathF.Floor(cell.Z);
            bool support = false;
            // Any occupied source cell among the 27 around the landing cell counts as a match,
            // which allows one cell of drift.
            for (int dz = -1; dz <= 1 && !support; dz++)
            for (int dy = -1; dy <= 1 && !support; dy++)
            for (int dx = -1; dx <= 1 && !support; dx++)
                support = Occupied(source.SurfaceCells, x + dx, y + dy, z + dz);
            if (support) matched++;
        }
        return occupied == 0 ? 0f : (float)matched / occupied;
    }

    private static (Vector3 Minimum, Vector3 Extent) Box(ModelModuleDefinition module)
    {
        var minimum = Vector(module.Bounds[0].Minimum);
        // Extents are clamped to at least 1e-6, so the division in Match never divides by zero.
        return (minimum, Vector3.Max(Vector(module.Bounds[0].Maximum) - minimum, new(1e-6f)));
    }

    private static bool Occupied(ulong[] cells, int x, int y, int z)
    {
        if (x < 0 || y < 0 || z < 0 || x >= Cells || y >= Cells || z >= Cells) return false;
        int bit = x + y * Cells + z * Cells * Cells;
        // Cells are packed 64 to a ulong, so bit 273 is bit 17 of word 4; words past the array's
        // end read as empty.
        return bit >> 6 < cells.Length && ((cells[bit >> 6] >> (bit & 63)) & 1) != 0;
    }

    private static Vector3 Mirror(Vector3 value) => new(-value.X, value.Y, value.Z);
    private static Vector3 Vector(PositionDefinition value) => new(value.X, value.Y, value.Z);
}
