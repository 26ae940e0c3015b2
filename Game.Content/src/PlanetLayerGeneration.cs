/*
 * Derives a per-planet variant of a planet definition. It may borrow a ring and clouds from other
 * catalogued planets and registers generated copies of the surface, cloud and ring models under
 * ids built from the identity. It returns the planet with recoloured water, atmosphere, ring and
 * cloud tints and freshly sampled appearance values. Random choices come from VisualRandom streams
 * created from the seed, the identity and a label. Most draws share one stream, so the order of
 * the samples fixes which value each one gets.
 */
using System;
using System.Linq;
using System.Text.Json;
using Engine.Files;

namespace Game.Content
{
    // Builds the visual layers of a planet from its colour scheme and generation options.
    internal static class PlanetLayerGeneration
    {
        internal static PlanetDefinition Generate(ContentCatalog content, PlanetDefinition planet, string identity, int seed,
            PlanetLayerVariationDefinition rules, float cloudVariation, string source)
        {
            var random = VisualRandom.For(seed, identity, "layers");
            // Each call draws three new samples from the shared stream, for colour shift,
            // saturation and brightness. Every colour therefore varies on its own, and adding a
            // call shifts all later draws.
            PositionDefinition Color(PositionDefinition value)
            {
                var cue = new PositionDefinition(
                    rules.ColorShift.Sample(random), rules.ColorSaturation.Sample(random), rules.ColorBrightness.Sample(random));
                var color = VisualColor.Apply(new System.Numerics.Vector3(value.X, value.Y, value.Z), cue);
                return new PositionDefinition(color.X, color.Y, color.Z);
            }
            PlanetRingDefinition ring = random.NextSingle() < rules.RingChance
                ? content.Planets[rules.RingSourcePlanetIds[random.Next(rules.RingSourcePlanetIds.Length)]].Ring
                : null;
            // The roll is evaluated before the atmosphere check, so it is always consumed. The
            // index draw happens only when the roll is under CloudChance and the atmosphere
            // strength is positive.
            var cloudSource = random.NextSingle() < rules.CloudChance && planet.AtmosphereStrength > 0
                ? content.Planets[rules.CloudSourcePlanetIds[random.Next(rules.CloudSourcePlanetIds.Length)]] : null;
            string cloudModelId = cloudSource?.CloudModelId;
            var cloudShadow = cloudSource?.Appearance.CloudShadowStrength ?? 0;
            // The shadow jitter uses its own stream. For example, shadow 0.5, variation 0.2 and
            // roll 0.75 give 0.5 + 0.5 × 0.2 = 0.6, which is then clamped to the range 0 to 1.
            if (cloudShadow > 0)
            {
                var roll = VisualRandom.For(seed, identity, "cloud-shadow");
                cloudShadow = Math.Clamp(cloudShadow + ((roll.NextSingle() * 2 - 1) * cloudVariation), 0, 1);
            }
            var surfaceSource = content.Models.Find(planet.ModelId, source);
            // A cloud model exists only when a cloud source was chosen and that source has a
            // CloudModelId.
            var cloudModel = cloudModelId is null ? (ContentEntry<ModelDefinition>?)null : content.Models.Find(cloudModelId, source);
            var cloudTexture = cloudModel?.Definition.AlbedoTextureId;
            var variation = new PositionDefinition(rules.SurfaceWarp.Sample(random), rules.SurfaceTiling.Sample(random), random.NextSingle());
            // The shader and the polar mask come from separate streams rather than the main one.
            var shaderRandom = VisualRandom.For(seed, identity, "planet-shader");
            var shader = rules.Shader.Sample(shaderRandom);
            var polarRandom = VisualRandom.For(seed, identity, "polar-mask");
            var polarMask = rules.PolarMaskTextureIds[polarRandom.Next(rules.PolarMaskTextureIds.Length)];
            string surfaceModelId = identity + ".surface";
            // GeometrySourceId keeps an existing value or falls back to the source model's id, so
            // copies of copies still name the original geometry.
            content.Models.AddGenerated(surfaceSource.Definition with
            {
                Id = surfaceModelId,
                GeometrySourceId = surfaceSource.Definition.GeometrySourceId ?? surfaceSource.Definition.Id,
                CloudTextureId = cloudTexture, PolarMaskTextureId = polarMask, SurfaceVariation = variation,
                OceanLevel = rules.OceanLevel.Sample(random), PlanetShader = shader
            }, surfaceSource.Source, surfaceSource.ModDirectory);
            // cloudModelId is replaced so the result points at the generated copy rather than the
            // source planet's cloud model.
            if (cloudModel is { } cloudEntry)
            {
                cloudModelId = identity + ".clouds";
                var model = cloudEntry.Definition;
                content.Models.AddGenerated(model with
                {
                    Id = cloudModelId, GeometrySourceId = model.GeometrySourceId ?? model.Id,
                    PolarMaskTextureId = polarMask, SurfaceVariation = variation, PlanetShader = shader
                }, cloudEntry.Source, cloudEntry.ModDirectory);
            }
            if (ring != null)
            {
                var ringSource = content.Models.Find(ring.ModelId, source);
                var model = ringSource.Definition;
                string ringModelId = identity + ".rings";
                content.Models.AddGenerated(model with
                {
                    Id = ringModelId, GeometrySourceId = model.GeometrySourceId ?? model.Id, PlanetShader = shader
                }, ringSource.Source, ringSource.ModDirectory);
                // The ring record is repointed at the generated model before its appearance values
                // are sampled below.
                ring = ring with { ModelId = ringModelId };
            }
            var result = planet with
            {
                ModelId = surfaceModelId, CloudModelId = cloudModelId,
                WaterColor = Color(planet.WaterColor), AtmosphereColor = Color(planet.AtmosphereColor),
                AtmosphereStrength = Math.Clamp(planet.AtmosphereStrength * rules.AtmosphereStrength.Sample(random), 0, 2)
            };
            // Ring values are sampled only when a ring exists, so planets without one draw fewer
            // values from the stream.
            result.Ring = ring is null ? null : ring with
            {
                DiameterRatio = rules.RingDiameter.Sample(random), Opacity = rules.RingOpacity.Sample(random),
                Color = Color(ring.Color), OuterColor = Color(ring.OuterColor),
                ColorOffset = rules.RingBandOffset.Sample(random)
            };
            result.Appearance = planet.Appearance with
            {
                CloudHeightRatio = 1 + (rules.CloudHeight.Sample(random) - 1) * (cloudSource is null ? 0 : 1),
                CloudOpacity = rules.CloudOpacity.Sample(random) * (cloudSource is null ? 0 : 1),
                CloudTint = Color(cloudSource?.Appearance.CloudTint ?? planet.Appearance.CloudTint),
                CloudShadowStrength = cloudShadow,
                RotationSpeed = rules.RotationSpeed.Sample(random), CloudSpeed = cloudModel?.Definition is null ? 0 : rules.CloudSpeed.Sample(random),
                RotationPhase = random.NextSingle() * MathF.PI * 2,
                AxialTilt = rules.AxialTilt.Sample(random), CityHue = rules.CityHue.Sample(random)
            };
            return result;
        }
    }
}
