/*
 * Holds the tunable ranges for one rock-belt scenery feature and checks them after loading.
 * Callers set every property at construction, then call Validate with a source label. Validate
 * rejects a bad Chance with InvalidDataException, then hands each range to its own Validate with
 * fixed limits.
 */
using System;
using System.IO;

namespace Game.Content
{
    /// <summary>A belt-like field of small rocks: a flattened torus sprinkled with loose colliders.</summary>
    public sealed record BattleSceneryBeltDefinition
    {
        public required float Chance { get; init; }
        public required FloatRangeDefinition RadiusMeters { get; init; }
        public required FloatRangeDefinition WidthMeters { get; init; }
        public required FloatRangeDefinition ThicknessMeters { get; init; }
        public required FloatRangeDefinition DepthMeters { get; init; }
        public required FloatRangeDefinition ArcRadians { get; init; }
        public required FloatRangeDefinition TiltRadians { get; init; }
        public required IntRangeDefinition Rocks { get; init; }
        public required FloatRangeDefinition RockDiameterMeters { get; init; }

        internal void Validate(string source)
        {
            // IsFinite is required because NaN fails both comparisons: with Chance = NaN, both NaN
            // < 0 and NaN > 1 are false, so NaN would otherwise pass.
            if (!float.IsFinite(Chance) || Chance < 0 || Chance > 1)
            {
                throw new InvalidDataException($"{source}: belt 'chance' must be 0–1.");
            }

            RadiusMeters.Validate(source, "belt.radiusMeters", 1_000, 1_000_000);
            WidthMeters.Validate(source, "belt.widthMeters", 100, 200_000);
            ThicknessMeters.Validate(source, "belt.thicknessMeters", 0, 50_000);
            DepthMeters.Validate(source, "belt.depthMeters", 0, 100_000);
            // The upper limit of π radians allows an arc of at most half a circle.
            ArcRadians.Validate(source, "belt.arcRadians", 0.01f, MathF.PI);
            TiltRadians.Validate(source, "belt.tiltRadians", -0.8f, 0.8f);
            // The lower limit of 0 lets a belt contain no rocks at all.
            Rocks.Validate(source, "belt.rocks", 0, 4_000);
            RockDiameterMeters.Validate(source, "belt.rockDiameterMeters", 1, 20_000);
        }
    }
}
