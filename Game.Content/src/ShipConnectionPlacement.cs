/*
 * Places ship modules at connection joints and tests whether a candidate placement fits a design
 * under assembly. Supports matches a parent's orientation to a joint, Attach derives the child's
 * pose from the parent, and Blocked rejects candidates that break the kit's size limits, repeat a
 * placement or overlap too much unless the kit lists the overlap. Other helpers handle mirrored
 * pairs and bow or stern facing.
 */
namespace Game.Content;

using System.Numerics;

internal static class ShipConnectionPlacement
{
    internal static bool Supports(ShipModuleConnection joint, ShipDesignPlacement parent)
    {
        foreach (var orientation in joint.ParentOrientations)
        {
            var required = new Quaternion(orientation.X, orientation.Y, orientation.Z, orientation.W);
            // The absolute dot product is used because q and -q describe the same rotation.
            if (MathF.Abs(Quaternion.Dot(required, parent.Rotation)) >= .9914f)
                return true;
            // Modules placed in mirrored pairs also accept the X-reflected orientation, the
            // half-turn about the Y axis, and the two combined.
            if (parent.Module.MirrorPlacement)
            {
                var mirrored = new Quaternion(orientation.X, -orientation.Y, -orientation.Z, orientation.W);
                var rollMirror = new Quaternion(0, 1, 0, 0);
                if (MathF.Abs(Quaternion.Dot(mirrored, parent.Rotation)) >= .9914f
                    || MathF.Abs(Quaternion.Dot(rollMirror * required, parent.Rotation)) >= .9914f
                    || MathF.Abs(Quaternion.Dot(rollMirror * mirrored, parent.Rotation)) >= .9914f)
                    return true;
            }
        }
        return false;
    }

    internal static ShipDesignPlacement Attach(ContentCatalog content, ShipModuleConnection joint,
        ShipDesignPlacement parent, int parentIndex, float progress = 0)
        => Attach(content.ModelModules[joint.ChildModuleId], joint, parent, parentIndex, progress);

    private static ShipDesignPlacement Attach(ModelModuleDefinition module, ShipModuleConnection joint,
        ShipDesignPlacement parent, int parentIndex, float progress)
    {
        var relative = new Quaternion(joint.Rotation.X, joint.Rotation.Y, joint.Rotation.Z, joint.Rotation.W);
        // A mirrored parent reflects the joint rotation the same way Supports does, and the child
        // is mirrored when exactly one of parent and joint is.
        if (parent.Mirrored)
            relative = new Quaternion(relative.X, -relative.Y, -relative.Z, relative.W);
        // The joint offset goes through the parent's transform, scale multiplies down the chain,
        // progress never falls below the parent's, and depth grows by one.
        return new(module,
            parent.TransformPoint(new Vector3(joint.Position.X, joint.Position.Y, joint.Position.Z)),
            parent.Scale * joint.Scale, parentIndex, MathF.Max(progress, parent.Progress), parent.Mirrored != joint.Mirrored)
        {
            Rotation = Quaternion.Normalize(parent.Rotation * relative),
            Depth = parent.Depth + 1
        };
    }

    internal static bool Blocked(ShipKitDefinition kit, List<ShipDesignPlacement> placed,
        ShipDesignPlacement candidate, bool structural = false)
    {
        // placed[0] is the root and must exist; with half Z 50 and maximum.Z 1.5 the limit is 150
        // from the origin, plus the candidate's length when an engine hangs off an engine.
        var hull = placed[0].HalfSize.Z * 2f;
        var maximum = kit.MaximumExtentsInHullLengths;
        var longitudinalClearance = hull * maximum.Z;
        if (kit.Engines.Contains(candidate.Module.Id)
            && kit.Engines.Contains(placed[candidate.Parent].Module.Id))
            longitudinalClearance += candidate.HalfSize.Z * 2f;
        if (!ShipModulePoseRules.Accepts(kit, placed[0], candidate)
            || candidate.Scale > placed[0].Scale * 2.5f
            || MathF.Max(-candidate.Minimum.Z, candidate.Maximum.Z) > longitudinalClearance
            || MathF.Max(-candidate.Minimum.X, candidate.Maximum.X) > hull * maximum.X
            || MathF.Max(-candidate.Minimum.Y, candidate.Maximum.Y) > hull * maximum.Y)
            return true;
        for (int index = 0; index < placed.Count; index++)
        {
            if (index == candidate.Parent)
                continue;
            var existing = placed[index];
            // A placement identical in module, mirroring, scale, rotation and position blocks
            // before any overlap is measured.
            if (existing.Module.Id == candidate.Module.Id
                && existing.Mirrored == candidate.Mirrored
                && MathF.Abs(existing.Scale - candidate.Scale) < 1e-5f
                && MathF.Abs(Quaternion.Dot(existing.Rotation, candidate.Rotation)) > .99999f
                && Vector3.DistanceSquared(existing.Position, candidate.Position) < 1e-8f)
                return true;
            // Structural candidates tolerate less overlap, .18 of the smaller box instead of .28,
            // and a known overlap from the kit waives the limit.
            if (Overlap(candidate, existing) > (structural ? .18f : .28f)
                && !SourceOverlap(kit, existing, candidate))
                return true;
        }
        return false;
    }

    private static bool SourceOverlap(ShipKitDefinition kit, ShipDesignPlacement support,
        ShipDesignPlacement candidate)
    {
        foreach (var connection in kit.KnownOverlaps)
        {
            if (connection.ParentModuleId != support.Module.Id
                || connection.ChildModuleId != candidate.Module.Id)
                continue;
            // The kit's known connection is replayed from this support, and the candidate passes
            // when it matches within 1% scale and a position distance of support.Scale × 0.005.
            var source = Attach(candidate.Module, connection, support, 0, 0);
            if (source.Mirrored == candidate.Mirrored
                && MathF.Abs(source.Scale - candidate.Scale) <= candidate.Scale * .01f
                && MathF.Abs(Quaternion.Dot(source.Rotation, candidate.Rotation)) >= .9995f
                && Vector3.DistanceSquared(source.Position, candidate.Position) <= support.Scale * support.Scale * 2.5e-5f)
                return true;
        }
        return false;
    }

    internal static float Overlap(ShipDesignPlacement left, ShipDesignPlacement right)
    {
        // Intersection volume over the smaller box's volume, so a 2×2×2 box inside a 4×4×4 box
        // gives 8 / 8 = 1, and a degenerate box gives 0.
        var common = Vector3.Max(Vector3.Min(left.Maximum, right.Maximum) - Vector3.Max(left.Minimum, right.Minimum), Vector3.Zero);
        var a = left.HalfSize * 2f;
        var b = right.HalfSize * 2f;
        var area = MathF.Min(a.X * a.Y * a.Z, b.X * b.Y * b.Z);
        return area <= 0 ? 0 : common.X * common.Y * common.Z / area;
    }

    internal static bool IsPair(ShipDesignPlacement candidate)
        => candidate.Module.MirrorPlacement && MathF.Abs(candidate.Position.X) > .001f;

    internal static bool IsLeftMirror(ShipDesignPlacement placement)
        => placement.Module.MirrorPlacement && placement.Position.X < -.001f;

    internal static ShipDesignPlacement Centerline(ShipDesignPlacement placement)
        => placement.Module.MirrorPlacement
            ? placement with { Position = new Vector3(0, placement.Position.Y, placement.Position.Z) }
            : placement;

    /// <summary>
    /// A support on the centerline is its own counterpart; otherwise this is the index of a
    /// same-module placement within 0.01 of its mirrored position, or -1 when there is none.
    /// </summary>
    internal static int Counterpart(List<ShipDesignPlacement> placed, int parent)
    {
        var support = placed[parent];
        if (MathF.Abs(support.Position.X) < .001f)
            return parent;
        var mirror = support.Mirror();
        return placed.FindIndex(item => item.Module.Id == support.Module.Id
            && Vector3.DistanceSquared(item.Position, mirror.Position) < 1e-4f);
    }

    internal static bool FacesCorrectly(ShipKitDefinition kit, ShipDesignPlacement candidate,
        ShipDesignPlacement support)
    {
        // Only mirror-placed modules are checked: bows must lie ahead of their support in Z with
        // their forward axis above a .65 dot with +Z, sterns must lie behind it, and any other
        // module passes.
        if (!candidate.Module.MirrorPlacement)
            return true;
        if (kit.Bows.Contains(candidate.Module.Id))
            return candidate.Position.Z > support.Position.Z
                && Vector3.Dot(Vector3.Transform(Vector3.UnitZ, candidate.Rotation), Vector3.UnitZ) > .65f;
        return !kit.Sterns.Contains(candidate.Module.Id) || candidate.Position.Z < support.Position.Z;
    }
}
