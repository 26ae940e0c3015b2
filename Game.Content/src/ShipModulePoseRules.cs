using System;
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Checks a child pose against the kit's module limits for relative scale and orientation.
/// </summary>
internal static class ShipModulePoseRules
{
    internal static bool Accepts(ShipKitDefinition kit, ShipDesignPlacement root, ShipDesignPlacement candidate)
    {
        foreach (var limit in kit.ModuleLimits)
        {
            if (limit.ModuleId != candidate.Module.Id) continue;
            // Scale relative to the root, in the root module's reference units.
            float size = candidate.Scale / root.Scale * root.Module.ReferenceScale;
            if (size < limit.RelativeScale.Minimum || size > limit.RelativeScale.Maximum) return false;
            foreach (var orientation in limit.Orientations)
            {
                var target = new Quaternion(orientation.X, orientation.Y, orientation.Z, orientation.W);
                if (System.MathF.Abs(Quaternion.Dot(target, candidate.Rotation))
                    >= 0.9914f) return true;
                // The reflected orientation counts only for modules that allow mirror placement.
                if (candidate.Module.MirrorPlacement
                    && System.MathF.Abs(Quaternion.Dot(
                        new Quaternion(orientation.X, -orientation.Y, -orientation.Z, orientation.W),
                        candidate.Rotation)) >= 0.9914f) return true;
            }
            // Only the first limit for the module is checked; a pose matching none of its
            // orientations is rejected.
            return false;
        }
        // Modules without a limit are never accepted.
        return false;
    }
}
