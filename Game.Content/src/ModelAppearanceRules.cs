/*
 * Checks the appearance settings of one model definition and throws InvalidDataException at the
 * first rule that fails, with the source and model id in the message. The checks run in a fixed
 * order: paint surface dependencies and ranges, then second colour mask consistency, then surface
 * variation, scalar ranges and emission, then the optional planet shader, then the optional
 * surface appearance. Local helper functions capture source and model, so each range failure names
 * its field and bounds without passing them around.
 */
using System.Numerics;
using System.Text.Json;

namespace Game.Content;

internal static class ModelAppearanceRules
{
    internal static void Validate(ModelDefinition model, string source)
    {
        var paint = model.PaintSurface;
        if (paint is not null)
        {
            // A paint surface needs the first colour mask id to be non-null and a metallic
            // smoothness id that is not blank or whitespace.
            if (model.ColorMaskTextureId is null || string.IsNullOrWhiteSpace(paint.MetallicSmoothnessTextureId))
                throw new InvalidDataException($"{source}: '{model.Id}' paintSurface requires colorMaskTextureId and its clean metallicSmoothnessTextureId.");
            Required(paint.Variation, 0f, 1f, "paintSurface.variation");
            Required(paint.Soot, 0f, 1f, "paintSurface.soot");
            Required(paint.PaintPeel, 0f, 1f, "paintSurface.paintPeel");
            Required(paint.SootSurfaceEffect, 0f, 1f, "paintSurface.sootSurfaceEffect");
            Required(paint.LogoStrength, 0f, 1f, "paintSurface.logoStrength");
            Required(paint.LogoDirt, 0f, 1f, "paintSurface.logoDirt");
            Color(paint.PeelColor, "paintSurface.peelColor");
            Color(paint.LogoColor, "paintSurface.logoColor");
            // Weathering means a positive variation, soot or paintPeel; the ranges above already
            // limit each to 0..1. sootSurfaceEffect is not part of this test.
            if (model.WearTextureId is null && (paint.Variation > 0f || paint.Soot > 0f || paint.PaintPeel > 0f))
                throw new InvalidDataException($"{source}: '{model.Id}' paintSurface weathering requires wearTextureId.");
            if (paint.LogoStrength > 0f && paint.LogoTextureId is null)
                throw new InvalidDataException($"{source}: '{model.Id}' paintSurface.logoStrength requires logoTextureId.");
        }
        // Null is rejected here, but an empty array is allowed.
        if (model.ColorMask2Channels is null)
            throw new InvalidDataException($"{source}: '{model.Id}' colorMask2Channels must be an array, not null.");
        // Without a second mask, the channel list must be empty. With a second mask, the first
        // mask must exist and there must be exactly three channels. For example, a second mask
        // with two channels throws.
        if ((model.ColorMask2TextureId is null && model.ColorMask2Channels.Length != 0) ||
            (model.ColorMask2TextureId is not null && (model.ColorMaskTextureId is null || model.ColorMask2Channels.Length != 3)))
            throw new InvalidDataException($"{source}: '{model.Id}' colorMask2TextureId requires colorMaskTextureId and three colorMask2Channels.");
        // This loop runs zero times when there is no second mask, because the channel array is
        // empty.
        for (var index = 0; index < model.ColorMask2Channels.Length; index++)
        {
            var channel = model.ColorMask2Channels[index];
            var field = $"colorMask2Channels[{index}]";
            // Null entries are caught here, before any member is read. The palette index must be
            // an integer from 0 to 3.
            if (channel is null || channel.PaletteIndex is < 0 or > 3)
                throw new InvalidDataException($"{source}: '{model.Id}' {field} requires paletteIndex from 0 (fixed) to 3 (tertiary).");
            // Each multiplier component may be from 0 to 16.
            Required(channel.Multiplier.X, 0f, 16f, $"{field}.multiplier.x");
            Required(channel.Multiplier.Y, 0f, 16f, $"{field}.multiplier.y");
            Required(channel.Multiplier.Z, 0f, 16f, $"{field}.multiplier.z");
        }
        ContentRules.RequirePosition(model.SurfaceVariation, source, $"{model.Id} surfaceVariation");
        Required(model.SurfaceVariation.X, 0f, 1f, "surfaceVariation.x");
        // The y component has its own range, 0.5 to 4, while x and z use 0 to 1.
        Required(model.SurfaceVariation.Y, .5f, 4f, "surfaceVariation.y");
        Required(model.SurfaceVariation.Z, 0f, 1f, "surfaceVariation.z");
        Required(model.OceanLevel, -.45f, .45f, "oceanLevel");
        Required(model.SmoothnessScale, 0f, 1f, "smoothnessScale");
        Required(model.NormalStrength, 0f, 2f, "normalStrength");
        ContentRules.RequirePosition(model.EmissionColor, source, "emissionColor");
        // Emission is only bounded below here; there is no upper limit.
        if (model.EmissionColor.X < 0f || model.EmissionColor.Y < 0f || model.EmissionColor.Z < 0f)
            throw new InvalidDataException($"{source}: '{model.Id}' emissionColor cannot be negative.");
        var shader = model.PlanetShader;
        // Planet shader settings are checked only when present.
        if (shader is not null)
        {
            Vector3(shader.TerrainFrequency, .1f, 64f, "terrainFrequency");
            Vector3(shader.LatitudeFrequency, .1f, 64f, "latitudeFrequency");
            // The flow x and y components are signed and limited to ±0.1, while z cannot be
            // negative.
            Required(shader.CloudFlow.X, -.1f, .1f, "cloudFlow.x");
            Required(shader.CloudFlow.Y, -.1f, .1f, "cloudFlow.y");
            Required(shader.CloudFlow.Z, 0f, .2f, "cloudFlow.z");
            // cloudWarp and waves follow the same pattern: a positive x from 0.1 to 64, and signed
            // y and z from -1 to 1.
            Required(shader.CloudWarp.X, .1f, 64f, "cloudWarp.x");
            Required(shader.CloudWarp.Y, -1f, 1f, "cloudWarp.y");
            Required(shader.CloudWarp.Z, -1f, 1f, "cloudWarp.z");
            Required(shader.Waves.X, .1f, 64f, "waves.x");
            Required(shader.Waves.Y, -1f, 1f, "waves.y");
            Required(shader.Waves.Z, -1f, 1f, "waves.z");
            Required(shader.DetailTiling, .1f, 128f, "detailTiling");
            Required(shader.PolarStart, 0f, 1f, "polarStart");
            Required(shader.PolarEnd, 0f, 1f, "polarEnd");
            // Both values already lie in 0..1, and the end must be strictly greater than the
            // start. For example, start 0.8 and end 0.8 throws.
            if (shader.PolarEnd <= shader.PolarStart)
                throw new InvalidDataException($"{source}: '{model.Id}' planetShader.polarEnd must exceed polarStart.");
            Vector3(shader.IceColor, 0f, 1f, "iceColor");
            Vector3(shader.CityColor, 0f, 1f, "cityColor");
            Required(shader.RimPower, .1f, 16f, "rimPower");
            Required(shader.ForwardScatterPower, .1f, 32f, "forwardScatterPower");
            Required(shader.PolarMaskPower, .1f, 8f, "planetShader.polarMaskPower");
            Required(shader.DetailStrength, 0f, 2f, "planetShader.detailStrength");
            Required(shader.CoastlineSharpness, 1f, 64f, "planetShader.coastlineSharpness");
            Required(shader.WaterSmoothness, 0f, 1f, "planetShader.waterSmoothness");
            Required(shader.IceSmoothness, 0f, 1f, "planetShader.iceSmoothness");
            Required(shader.CityDetailTiling, .1f, 64f, "planetShader.cityDetailTiling");
            Required(shader.CityLimbExponent, .1f, 16f, "planetShader.cityLimbExponent");
            Required(shader.HabitationNightStrength, 0f, 4f, "planetShader.habitationNightStrength");
            Required(shader.CloudCoverageGain, .1f, 4f, "planetShader.cloudCoverageGain");
            Required(shader.CloudShadowDarkening, 0f, 1f, "planetShader.cloudShadowDarkening");
            Required(shader.RingShadowFloor, 0f, 1f, "planetShader.ringShadowFloor");
            Required(shader.AtmosphereScatter, 0f, 4f, "planetShader.atmosphereScatter");
            Required(shader.CloudNormalStrength, 0f, 4f, "planetShader.cloudNormalStrength");
            Required(shader.CloudNormalSmoothing, 0f, 5f, "planetShader.cloudNormalSmoothing");
        }
        // Surface appearance settings are checked only when present.
        var appearance = model.SurfaceAppearance;
        if (appearance is not null)
        {
            Required(appearance.Wear, 0f, 1f, "surfaceAppearance.wear");
            Required(appearance.Soot, 0f, 1f, "surfaceAppearance.soot");
            Required(appearance.PaintPeel, 0f, 1f, "surfaceAppearance.paintPeel");
            Required(appearance.SubstrateHue, 0f, 1f, "surfaceAppearance.substrateHue");
            Required(appearance.Brightness, .1f, 2f, "surfaceAppearance.brightness");
            // Only the range is checked; a fractional marking code passes.
            Required(appearance.MarkingCode, 0f, 16f, "surfaceAppearance.markingCode");
            Variation(appearance.PrimaryPaint, "surfaceAppearance.primaryPaint");
            Variation(appearance.SecondaryPaint, "surfaceAppearance.secondaryPaint");
            Variation(appearance.TertiaryPaint, "surfaceAppearance.tertiaryPaint");
        }

        // Bounds are inclusive, so with a maximum of 1, the value 1 passes and 1.0001 fails.
        // float.IsFinite rejects NaN and both infinities; NaN fails every comparison, so without
        // that test it would pass the range check.
        void Required(float value, float minimum, float maximum, string field)
        {
            if (!float.IsFinite(value) || value < minimum || value > maximum)
                throw new InvalidDataException($"{source}: '{model.Id}' {field} must be finite and between {minimum} and {maximum}.");
        }
        // Each paint variation has a signed x from -1 to 1, a y from 0 to 2, and a z from 0.1 to
        // 2.
        void Variation(PositionDefinition variation, string field)
        {
            Required(variation.X, -1f, 1f, $"{field}.x");
            Required(variation.Y, 0f, 2f, $"{field}.y");
            Required(variation.Z, .1f, 2f, $"{field}.z");
        }
        // Every colour component must be a fraction from 0 to 1.
        void Color(PositionDefinition colour, string field)
        {
            Required(colour.X, 0f, 1f, $"{field}.x");
            Required(colour.Y, 0f, 1f, $"{field}.y");
            Required(colour.Z, 0f, 1f, $"{field}.z");
        }
        // The "planetShader." prefix is added here, so callers pass only the bare field name.
        void Vector3(PositionDefinition value, float minimum, float maximum, string field)
        {
            Required(value.X, minimum, maximum, $"planetShader.{field}.x");
            Required(value.Y, minimum, maximum, $"planetShader.{field}.y");
            Required(value.Z, minimum, maximum, $"planetShader.{field}.z");
        }
    }
}
