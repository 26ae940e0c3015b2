/*
 * Chooses a module of a given role from a kit to fill a target box. Each candidate gets the
 * uniform scale that best matches the box in log space and is scored by its summed log error.
 * Candidates within the style's tolerance of the best fit are then drawn by style weight times a
 * fit bonus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Engine.Math;

namespace Game.Content;

internal static class ShipModuleFit
{
    /// <summary>
    /// Unknown roles yield no candidates, so Pick returns null for them.
    /// </summary>
    internal static string[] Candidates(ShipKitDefinition kit, string role) => role switch
    {
        "primary" => kit.Hulls.Length == 0 ? kit.Bows.Concat(kit.Sterns).ToArray() : kit.Hulls,
        "deck" => kit.Decks,
        "armour" => kit.Armour,
        "endCap" => kit.EndCaps,
        "wing" => kit.Wings,
        "engine" => kit.PrimaryEngines,
        _ => Array.Empty<string>(),
    };

    internal static Vector3 Extents(ModelModuleDefinition module)
    {
        var bounds = module.Bounds[0];
        return new Vector3(
            bounds.Maximum.X - bounds.Minimum.X,
            bounds.Maximum.Y - bounds.Minimum.Y,
            bounds.Maximum.Z - bounds.Minimum.Z);
    }

    /// <summary>
    /// This is the geometric mean of the per-axis ratios target/extent: extents (1, 2, 4) against
    /// target (2, 2, 2) give ratios 2, 1 and 0.5, whose logs sum to 0, so the scale is 1.
    /// </summary>
    internal static float UniformScale(ModelModuleDefinition module, Vector3 target)
    {
        var extent = Vector3.Max(Extents(module), new Vector3(1e-4f));
        target = Vector3.Max(target, new Vector3(1e-4f));
        return DetMath.Exp(
            (DetMath.Log(target.X / extent.X)
                + DetMath.Log(target.Y / extent.Y)
                + DetMath.Log(target.Z / extent.Z)) / 3f);
    }

    /// <summary>
    /// At that scale the same example scores |ln 2| + 0 + |ln 0.5|, about 1.39; clamping to 1e-4
    /// keeps flat axes away from the log of zero.
    /// </summary>
    internal static float Error(ModelModuleDefinition module, Vector3 target, float scale)
    {
        var extent = Vector3.Max(Extents(module) * scale, new Vector3(1e-4f));
        target = Vector3.Max(target, new Vector3(1e-4f));
        return System.MathF.Abs(DetMath.Log(target.X / extent.X))
            + System.MathF.Abs(DetMath.Log(target.Y / extent.Y))
            + System.MathF.Abs(DetMath.Log(target.Z / extent.Z));
    }

    internal static (ModelModuleDefinition Module, float Scale)? Pick(ContentCatalog content,
        ShipKitDefinition kit, string role, Vector3 target, float maximumError,
        ShipDesignStyle style, System.Random? random)
    {
        var fits = new List<(ModelModuleDefinition Module, float Scale, float Error)>();
        float best = maximumError;
        foreach (var id in Candidates(kit, role))
        {
            var module = content.ModelModules[id];
            float scale = UniformScale(module, target);
            float error = Error(module, target, scale);
            if (error >= maximumError) continue;
            fits.Add((module, scale, error));
            best = System.MathF.Min(best, error);
        }
        if (fits.Count == 0) return null;
        // Fit quality first, style second: only fits within the style's tolerance
        // of the best fit are weighted by style.
        float tolerance = style.FitTolerance;
        fits.RemoveAll(fit => fit.Error > best + tolerance);
        // The best fit gets a factor of 1, and a fit that is a full tolerance worse gets e^-1,
        // about 0.37.
        var chosen = ShipDesignStyle.Pick(fits,
            fit => style.ModuleWeight(fit.Module.Id) * DetMath.Exp((best - fit.Error) / tolerance), random);
        return (chosen.Module, chosen.Scale);
    }
}
