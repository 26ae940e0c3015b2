using System.Numerics;

namespace Game.Content;

/// <summary>
///     Contact and support tests over a design part's surface cells. The cells form an
///     occupancy grid over the part's local box. Rounded meshes are measured by their shape
///     rather than by their rotated box.
/// </summary>
internal static class ShipSurfaceContact
{
    /// <summary>Cells per axis of a part's surface grid.</summary>
    private const int Cells = 16;

    /// <summary>The furthest reach of a contact probe, in cells per axis.</summary>
    private const int MaximumReach = 3;

    /// <summary>
    ///     Whether two placed parts touch. Their boxes must touch first. Then a surface cell of
    ///     the smaller part must lie within probe reach of a solid cell of the larger part. When
    ///     the larger part has no surface cells, touching boxes are enough.
    /// </summary>
    internal static bool Touches(ShipDesignPlacement first, ShipDesignPlacement second)
    {
        // The box test with a 0.02 margin rejects most pairs before any cell work.
        if (!ShipFittingSeat.Touches(first, second, 0.02f))
        {
            return false;
        }

        (ShipDesignPlacement larger, ShipDesignPlacement smaller) = Volume(first) <= Volume(second)
            ? (second, first)
            : (first, second);

        // A larger part without cell data cannot be tested any finer than its box.
        if (larger.Module.SurfaceCells.Length == 0)
        {
            return true;
        }

        Quaternion inverse = Quaternion.Conjugate(larger.Rotation);
        Vector3 halfSize = larger.LocalHalfSize;
        // Keeps step above zero so that the divisions below never divide by zero on a flat axis.
        Vector3 step = Vector3.Max(halfSize * 2f / Cells, new(1e-6f));
        // One cell of the smaller part, turned into the larger part's frame, sets how many of the
        // larger part's cells a probe spans.
        Vector3 span = Extent(
            Quaternion.Concatenate(smaller.Rotation, inverse),
            smaller.LocalHalfSize / Cells);
        int rx = Reach(span.X, step.X);
        int ry = Reach(span.Y, step.Y);
        int rz = Reach(span.Z, step.Z);
        ulong[] solid = Solid(larger.Module);

        foreach (Vector3 cell in Centres(smaller))
        {
            // Mirroring is undone after the inverse rotation, which matches Centres applying the
            // mirror before rotating.
            Vector3 point = Vector3.Transform(cell - larger.Position, inverse);

            if (larger.Mirrored)
            {
                point.X = -point.X;
            }

            // Compare by cell index, so a point on a face plane is not lost to float rounding.
            Vector3 ijk = (point + halfSize) / step;
            int bx = (int)MathF.Floor(ijk.X);
            int by = (int)MathF.Floor(ijk.Y);
            int bz = (int)MathF.Floor(ijk.Z);

            // Points more than reach cells outside the grid cannot hit any solid cell, so they are
            // skipped.
            if (bx < -rx || by < -ry || bz < -rz || bx >= Cells + rx || by >= Cells + ry || bz >= Cells + rz)
            {
                continue;
            }

            for (int z = -rz; z <= rz; z++)
            {
                for (int y = -ry; y <= ry; y++)
                {
                    for (int x = -rx; x <= rx; x++)
                    {
                        if (Occupied(solid, bx + x, by + y, bz + z))
                        {
                            return true;
                        }
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Keyed weakly on the module, so the cached grids are freed along with their modules.
    /// </summary>
    private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ModelModuleDefinition, ulong[]> SolidCells = [];

    /// <summary>
    ///     The part's solid cells. These are every cell that cannot be reached from the grid's
    ///     border through empty cells. The result is flood-filled once per module and cached.
    /// </summary>
    private static ulong[] Solid(ModelModuleDefinition module)
    {
        // Solid marks the interior as well as the shell, so a probe that lands inside a hull still
        // counts as contact.
        return SolidCells.GetValue(module, static source =>
        {
            ulong[] surface = source.SurfaceCells;
            bool[] outside = new bool[Cells * Cells * Cells];
            Stack<int> open = new();

            for (int z = 0; z < Cells; z++)
            {
                for (int y = 0; y < Cells; y++)
                {
                    for (int x = 0; x < Cells; x++)
                    {
                        // Seeds the flood with every empty border cell.
                        if ((z == 0 || y == 0 || x == 0 || z == Cells - 1 || y == Cells - 1 || x == Cells - 1)
                            && !Occupied(surface, z, y, x))
                        {
                            // This index puts z in the low bits. Occupied and Release put x there.
                            // On cubic symmetry this still finds every empty border cell, because
                            // the test and the index swap the same axes.
                            int id = z + (y + x * Cells) * Cells;
                            outside[id] = true;
                            open.Push(id);
                        }
                    }
                }
            }

            while (open.Count > 0)
            {
                int id = open.Pop();
                // Decodes the x + 16y + 256z layout. This holds only because Cells is 16, a power
                // of two.
                int x = id & (Cells - 1);
                int y = (id >> 4) & (Cells - 1);
                int z = id >> 8;
                Release(x - 1, y, z);
                Release(x + 1, y, z);
                Release(x, y - 1, z);
                Release(x, y + 1, z);
                Release(x, y, z - 1);
                Release(x, y, z + 1);
            }

            // Every cell the flood did not reach is solid, enclosed voids included.
            ulong[] cells = new ulong[64];

            for (int id = 0; id < outside.Length; id++)
            {
                if (!outside[id])
                {
                    cells[id >> 6] |= 1UL << (id & 63);
                }
            }

            return cells;

            void Release(int x, int y, int z)
            {
                if (x < 0 || y < 0 || z < 0 || x >= Cells || y >= Cells || z >= Cells || Occupied(surface, x, y, z))
                {
                    return;
                }

                int id = x + (y + z * Cells) * Cells;

                if (outside[id])
                {
                    return;
                }

                outside[id] = true;
                open.Push(id);
            }
        });
    }

    /// <summary>
    ///     The world-space centre of every surface cell a part presents. A part without surface
    ///     cells yields only its position.
    /// </summary>
    private static IEnumerable<Vector3> Centres(ShipDesignPlacement part)
    {
        Vector3 half = part.LocalHalfSize;
        // Each cell is 1/16 of the full local extent. Size is that step, and each cell centre sits
        // half a step in from the cell's low corner.
        Vector3 size = half / Cells * 2f;
        ulong[] cells = part.Module.SurfaceCells;

        if (cells.Length == 0)
        {
            yield return part.Position;
            yield break;
        }

        for (int word = 0; word < cells.Length; word++)
        {
            ulong occupied = cells[word];

            while (occupied != 0)
            {
                // Takes the lowest set bit, then clears it, so each occupied cell is visited
                // exactly once.
                int id = word * 64 + BitOperations.TrailingZeroCount(occupied);
                occupied &= occupied - 1;

                Vector3 shape = new(id & (Cells - 1), (id >> 4) & (Cells - 1), id >> 8);
                Vector3 local = -half + size / 2f + shape * size;

                if (part.Mirrored)
                {
                    local.X = -local.X;
                }

                yield return part.Position + Vector3.Transform(local, part.Rotation);
            }
        }
    }

    /// <summary>The number of cells reachable along one axis for a probe of the given half-size. It is at least 1 and at most MaximumReach.</summary>
    private static int Reach(float probeHalf, float step)
    {
        // Always probes at least the neighbouring cell, and never more than 3 cells, however large
        // the probe is.
        return System.Math.Clamp((int)MathF.Ceiling(probeHalf / step), 1, MaximumReach);
    }

    /// <summary>
    ///     The highest surface-cell top of a part over a plan rectangle (X and Z). A part without
    ///     cells gives its box top instead. The result is null when nothing reaches the rectangle.
    /// </summary>
    internal static float? Top(ShipDesignPlacement support, Vector2 minimum, Vector2 maximum)
    {
        if (support.Module.SurfaceCells.Length == 0)
        {
            return support.Maximum.X >= minimum.X && support.Minimum.X <= maximum.X
                && support.Maximum.Z >= minimum.Y && support.Minimum.Z <= maximum.Y
                ? support.Maximum.Y
                : null;
        }

        // The half-extent in world space of one rotated cell. It widens the plan test and lifts
        // the cell centre to its top face.
        Vector3 probe = Extent(support.Rotation, support.LocalHalfSize / Cells);
        float? found = null;

        foreach (Vector3 cell in Centres(support))
        {
            if (cell.X + probe.X < minimum.X || cell.X - probe.X > maximum.X
                || cell.Z + probe.Z < minimum.Y || cell.Z - probe.Z > maximum.Y)
            {
                continue;
            }

            float face = cell.Y + probe.Y;

            // The first hit sets the value, and later hits replace it only when higher.
            if (found is not { } seen || face > seen)
            {
                found = face;
            }
        }

        return found;
    }

    /// <summary>
    ///     The most-aft surface-cell face of a part (the lowest Z) over an X/Y rectangle. A part
    ///     without cells gives its box rear instead. The result is null when nothing reaches the
    ///     rectangle.
    /// </summary>
    internal static float? Aft(ShipDesignPlacement support, Vector2 minimum, Vector2 maximum)
    {
        if (support.Module.SurfaceCells.Length == 0)
        {
            return support.Maximum.X >= minimum.X && support.Minimum.X <= maximum.X
                && support.Maximum.Y >= minimum.Y && support.Minimum.Y <= maximum.Y
                ? support.Minimum.Z
                : null;
        }

        // Same per-cell extent as Top, but here it is applied to the rear face along Z.
        Vector3 probe = Extent(support.Rotation, support.LocalHalfSize / Cells);
        float? found = null;

        foreach (Vector3 cell in Centres(support))
        {
            if (cell.X + probe.X < minimum.X || cell.X - probe.X > maximum.X
                || cell.Y + probe.Y < minimum.Y || cell.Y - probe.Y > maximum.Y)
            {
                continue;
            }

            float face = cell.Z - probe.Z;

            if (found is not { } seen || face < seen)
            {
                found = face;
            }
        }

        return found;
    }

    private static bool Occupied(ulong[] cells, int x, int y, int z)
    {
        if (x < 0 || y < 0 || z < 0 || x >= Cells || y >= Cells || z >= Cells)
        {
            return false;
        }

        int id = x + (y + z * Cells) * Cells;

        // A short array counts as empty beyond its end, so a partial SurfaceCells array never
        // reads out of range.
        return id >> 6 < cells.Length && (cells[id >> 6] & (1UL << (id & 63))) != 0;
    }

    /// <summary>Axis-aligned half-extent of a rotated local box.</summary>
    private static Vector3 Extent(Quaternion rotation, Vector3 half)
    {
        Matrix4x4 matrix = Matrix4x4.CreateFromQuaternion(rotation);

        // Each local axis, rotated, adds its absolute world reach. For example, a 45° turn about Y
        // of half (1,0,1) gives about 1.41 on X and Z.
        return Vector3.Abs(new(matrix.M11, matrix.M12, matrix.M13)) * half.X
            + Vector3.Abs(new(matrix.M21, matrix.M22, matrix.M23)) * half.Y
            + Vector3.Abs(new(matrix.M31, matrix.M32, matrix.M33)) * half.Z;
    }

    /// <summary>Relative size of a part's box, used to compare two parts.</summary>
    private static float Volume(ShipDesignPlacement part)
    {
        Vector3 half = part.HalfSize;

        // This is the product of the half-sizes, one eighth of the true volume. That is enough for
        // comparing two parts.
        return half.X * half.Y * half.Z;
    }
}
