/*
 * Checks a scene's generated asteroids against the visual generation rules its campaign names, and
 * throws InvalidDataException at the first rock that breaks one. The source text gains the scene,
 * campaign and seed, and each rock adds its index, so a message names where the rock came from. An
 * empty array passes without a visual generation id. Otherwise the id is looked up in the catalog,
 * and its asteroid block supplies the rock budget, shape count, size, axis-ratio and tumble
 * bounds.
 */
using System;
using System.IO;
namespace Game.Content;
internal static class AsteroidContentRules {
    internal static void Validate(ContentCatalog content, CampaignDefinition campaign, MapSceneDefinition scene, string source) {
        // When GalaxyLayout is null, the seed shows as blank in the message, because interpolating
        // null yields an empty string.
        source += $" scene '{scene.Id}', campaign '{campaign.Id}', seed {campaign.GalaxyLayout?.Seed}: asteroids";
        if (scene.Asteroids is null || scene.Asteroids.Length > 16000) throw new InvalidDataException(source + " needs a non-null generated array with at most 16000 rocks. Repair asteroid generation.");
        if (scene.Asteroids.Length == 0) return;
        var visualId = campaign.GalaxyLayout?.VisualGenerationId ?? throw new InvalidDataException(source + " requires galaxyLayout.visualGenerationId. Regenerate the scene with asteroid rules.");
        var generation = content.VisualGeneration.Find(visualId, source).Definition.Asteroids;
        if (generation is null || scene.Asteroids.Length > generation.MaximumRocks) throw new InvalidDataException(source + " exceeds or lacks its asteroid generation budget. Repair the rules and regenerate.");
        for (var index = 0; index < scene.Asteroids.Length; index++) {
            var prefix = source + "[" + index + "]";
            var rock = scene.Asteroids[index];
            ContentRules.RequirePosition(rock.Position, prefix, "position");
            ContentRules.RequirePosition(rock.Scale, prefix, "scale");
            ContentRules.RequirePosition(rock.Rotation, prefix, "rotation");
            ContentRules.RequirePosition(rock.Tumble, prefix, "tumble");
            VisualGenerationRules.Color(rock.Color, rock.Color, prefix, "color");
            if (rock.Shape < 0 || rock.Shape >= generation.ShapeCount)
                throw new InvalidDataException($"{prefix}.shape must be within 0–{generation.ShapeCount - 1}. Regenerate the scene with the current shape count.");
            // X is checked against half the rockDiameter bounds, and Y and Z are bounded relative
            // to X by axisRatio. For example, diameters 4–10 with axisRatio 0.5–1.5 allow X from 2
            // to 5, and with X = 4, Y and Z may range from 2 to 6.
            if (rock.Scale.X < generation.RockDiameter.Minimum / 2 || rock.Scale.X > generation.RockDiameter.Maximum / 2 ||
                rock.Scale.Y < rock.Scale.X * generation.AxisRatio.Minimum || rock.Scale.Y > rock.Scale.X * generation.AxisRatio.Maximum ||
                rock.Scale.Z < rock.Scale.X * generation.AxisRatio.Minimum || rock.Scale.Z > rock.Scale.X * generation.AxisRatio.Maximum)
                throw new InvalidDataException(prefix + ".scale must fit rockDiameter and axisRatio. Repair generated tumble bounds.");
            if (!Within(rock.Rotation, 0f, MathF.Tau) || !Within(rock.Tumble, generation.TumbleRadiansPerSecond.Minimum, generation.TumbleRadiansPerSecond.Maximum))
                throw new InvalidDataException(prefix + " needs initial rotations 0–2π and tumble rates within tumbleRadiansPerSecond. Regenerate its motion.");
        }
    }
    /// <summary>
    /// The bounds are inclusive on every axis, and a NaN component fails because its comparisons
    /// are false.
    /// </summary>
    private static bool Within(PositionDefinition value, float minimum, float maximum) =>
        value.X >= minimum && value.X <= maximum &&
        value.Y >= minimum && value.Y <= maximum &&
        value.Z >= minimum && value.Z <= maximum;
}
