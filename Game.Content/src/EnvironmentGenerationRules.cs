/*
 * Validates the settings that decide how many background and landmark models an environment
 * places, which models they may be, and their size, height, rotation, opacity, brightness and
 * colour. Validate checks the count ranges first and then passes each range's Maximum to Sources.
 * Sources uses that maximum to decide whether an empty model list is allowed, and then checks each
 * listed model.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Game.Content;

internal static class EnvironmentGenerationRules
{
    internal static void Validate(
        ContentCatalog content, EnvironmentVariationDefinition rules, string source)
    {
        rules.BackgroundsPerProvince.Validate(
            source, "environment.backgroundsPerProvince", 0, 16);
        rules.LandmarksPerSystem.Validate(
            source, "environment.landmarksPerSystem", 0, 8);
        // Each count range's Maximum is passed in so that an empty source list is accepted only
        // when that count can never exceed zero.
        Sources(content, rules.BackgroundSources, rules.BackgroundsPerProvince.Maximum,
            "backgroundSources", source);
        Sources(content, rules.LandmarkSources, rules.LandmarksPerSystem.Maximum,
            "landmarkSources", source);
        rules.BackgroundDiameter.Validate(
            source, "environment.backgroundDiameter", 1, 100000);
        // Background height must be negative, from -10000 to -1.
        rules.BackgroundHeight.Validate(
            source, "environment.backgroundHeight", -10000, -1);
        ContentRules.RequirePosition(
            rules.BackgroundRotation, source, "environment.backgroundRotation");
        rules.LandmarkDiameter.Validate(
            source, "environment.landmarkDiameter", 1, 10000);
        rules.LandmarkBrightness.Validate(
            source, "environment.landmarkBrightness", 0, 4);
        rules.Opacity.Validate(source, "environment.opacity", 0, 1);
        rules.Brightness.Validate(source, "environment.brightness", 0, 4);
        VisualGenerationRules.Color(
            rules.MinimumColor, rules.MaximumColor, source, "environment");
    }

    private static void Sources(
        ContentCatalog content, EnvironmentSourceDefinition[] choices,
        int maximumCount, string field, string source)
    {
        var location = "environment." + field;
        // This check rejects a null list, a list of more than 1024 entries, a null entry, or a
        // ModelId that appears twice under ordinal comparison. For example, 0 sources with a
        // maximum count of 2 fails here.
        if (choices == null || choices.Length > 1024 ||
            (choices.Length == 0 && maximumCount > 0) ||
            choices.Any(choice => choice == null) ||
            choices.Select(choice => choice.ModelId)
                .Distinct(StringComparer.Ordinal).Count() != choices.Length)
            throw new InvalidDataException(
                $"{source}: {location} needs at most 1024 unique model choices and " +
                "cannot be empty when its count can exceed zero.");
        foreach (var choice in choices)
        {
            var model = content.Models.Find(
                choice.ModelId, source + " " + location + ".modelId");
            // Only background sources need an albedo texture, which is used for nebula density and
            // colour. Landmark models may leave it null.
            if (field == "backgroundSources" &&
                model.Definition.AlbedoTextureId == null)
                throw new InvalidDataException(
                    $"{source}: {location} model '{choice.ModelId}' needs " +
                    "albedoTextureId for its nebula density and colour.");
            content.RequireText(choice.NameKey, source + " " + location + ".nameKey");
            content.RequireText(
                choice.DescriptionKey, source + " " + location + ".descriptionKey");
            // The weight must be finite and greater than zero, up to 100000, so NaN, infinity and
            // zero are all rejected.
            if (!float.IsFinite(choice.Weight) || choice.Weight <= 0 ||
                choice.Weight > 100000)
                throw new InvalidDataException(
                    $"{source}: {location} model '{choice.ModelId}' needs a weight " +
                    "greater than zero and at most 100000.");
        }
    }
}
