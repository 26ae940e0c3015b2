/*
 * Checks a map object's optional orbit and stellar-appearance blocks and throws
 * InvalidDataException at the first violation. A present block must match the object's role: an
 * orbit needs Moon or Planet, and stellar settings need Star. Every numeric field in the block
 * must be finite and lie within fixed inclusive bounds. The local ValidateRange reads the
 * decorated source, so each message names the file, the item id and the field.
 */
using System;
using System.IO;
using System.Numerics;

namespace Game.Content
{
    internal static class CelestialObjectRules
    {
        internal static void Validate(MapObjectDefinition item, string source)
        {
            // Decorates the source with the item id before any check, so messages read like
            // "maps/a.json [moon1]: orbit.eccentricity must be ...".
            source = source + " [" + item.Id + "]";
            OrbitDefinition orbit = item.Orbit;
            if (orbit != null)
            {
                MapObjectRole role = item.Role;
                if (role != MapObjectRole.Moon && role != MapObjectRole.Planet)
                {
                    throw new InvalidDataException(source + ": orbit requires the Moon or Planet role.");
                }
                // The centre goes through the shared position rule rather than a scalar range
                // check.
                ContentRules.RequirePosition(orbit.Center, source, "orbit.center");
                ValidateRange(orbit.SemiMajorAxis, 1f, 10000f, "orbit.semiMajorAxis");
                ValidateRange(orbit.Eccentricity, 0f, 0.6f, "orbit.eccentricity");
                ValidateRange(orbit.SpeedRadiansPerSecond, -1f, 1f, "orbit.speedRadiansPerSecond");
                // Inclination is signed within [-π, π], while the node and phase angles use [0,
                // 2π]. Both ends are inclusive, so exactly 2π is accepted.
                ValidateRange(orbit.InclinationRadians, -MathF.PI, MathF.PI, "orbit.inclinationRadians");
                ValidateRange(orbit.AscendingNodeRadians, 0f, MathF.PI * 2f, "orbit.ascendingNodeRadians");
                ValidateRange(orbit.PhaseRadians, 0f, MathF.PI * 2f, "orbit.phaseRadians");
            }
            StellarAppearanceDefinition stellar = item.Stellar;
            if (stellar != null)
            {
                if (item.Role != MapObjectRole.Star)
                {
                    throw new InvalidDataException(source + ": stellar requires the Star role.");
                }
                ContentRules.RequireId(stellar.ClassId, source, "stellar.classId");
                ValidateRange(stellar.FlowStrength, 0f, 1f, "stellar.flowStrength");
                ValidateRange(stellar.FlowSpeed, -2f, 2f, "stellar.flowSpeed");
                ValidateRange(stellar.SurfaceTiling, 0.1f, 16f, "stellar.surfaceTiling");
                ValidateRange(stellar.SurfaceContrast, 0.1f, 8f, "stellar.surfaceContrast");
                ValidateRange(stellar.LimbFloor, 0f, 1f, "stellar.limbFloor");
                ValidateRange(stellar.LimbPower, 0.1f, 16f, "stellar.limbPower");
                ValidateRange(stellar.HotColorBlend, 0f, 1f, "stellar.hotColorBlend");
                ValidateRange(stellar.CellStrength, 0f, 8f, "stellar.cellStrength");
                ValidateRange(stellar.CellBias, 0f, 1f, "stellar.cellBias");
                ValidateRange(stellar.HeatStart, 0f, 1f, "stellar.heatStart");
                ValidateRange(stellar.HeatEnd, 0f, 1f, "stellar.heatEnd");
                ValidateRange(stellar.DarkHeat, 0f, 1f, "stellar.darkHeat");
                // The order is strict, so equal values are rejected. For example, heatStart 0.5
                // with heatEnd 0.5 throws even though each passed its own range check.
                if (stellar.HeatEnd <= stellar.HeatStart)
                {
                    throw new InvalidDataException(source + ": stellar.heatEnd must exceed heatStart.");
                }
                ValidateRange(stellar.RimPower, 0.1f, 32f, "stellar.rimPower");
                ValidateRange(stellar.RimStrength, 0f, 4f, "stellar.rimStrength");
                ValidateRange(stellar.Phase, 0f, 1f, "stellar.phase");
                ValidateRange(stellar.CoronaDiameterRatio, 1f, 8f, "stellar.coronaDiameterRatio");
                ValidateRange(stellar.CoronaIntensity, 0f, 4f, "stellar.coronaIntensity");
                ValidateRange(stellar.RotationSpeed, -1f, 1f, "stellar.rotationSpeed");
            }

            // This is a local function, so it sees the source after it was reassigned.
            void ValidateRange(float value, float minimum, float maximum, string field)
            {
                // The finite test is needed because NaN makes both comparisons false and would
                // otherwise slip through.
                if (!float.IsFinite(value) || value < minimum || value > maximum)
                {
                    throw new InvalidDataException(source + ": " + field + " must be finite and between " + minimum + " and " + maximum + ".");
                }
            }
        }
    }
}
