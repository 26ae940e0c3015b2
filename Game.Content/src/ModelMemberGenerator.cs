/*
 * Derives ship class variants by redrawing the presence and scale of parts that carry individual
 * variation. Each variant is added to the catalog with a ".member-N" suffix, together with its
 * build stages. Member 0 is the class model itself, and members 1 to 3 are generated.
 */
using System.Linq;

namespace Game.Content;

internal static class ModelMemberGenerator
{
    internal const int VariantsPerClass = 4;

    internal static string Resolve(ContentCatalog content, string classId, int member, string? visualId, int seed)
    {
        if (member is < 0 or >= VariantsPerClass)
            throw new ArgumentOutOfRangeException(nameof(member));
        if (member == 0)
            return classId;

        var suffix = ".member-" + member;
        var id = classId + suffix;
        var anchor = content.Models.Find(classId, "ship member generation");
        var definition = anchor.Definition;
        var parts = new List<ModelPartDefinition>(definition.Parts.Length);
        foreach (var part in definition.Parts)
        {
            var variation = part.IndividualVariation;
            if (variation is null)
            {
                parts.Add(part);
                continue;
            }

            // Parts that share a group id get the same seeded draws for this member. They
            // therefore appear or vanish together and share one scale.
            var random = VisualRandom.For(seed, id, variation.GroupId);
            // A part is dropped when the draw exceeds its presence, so a presence of 1 keeps it
            // always.
            if (random.NextSingle() > variation.Presence)
                continue;

            // The scale lies between MinimumScale and 1. For example, a minimum of 0.5 and a draw
            // of 0.5 give 0.75. A position X of 10 with an anchor X of 2 then becomes 2 + 8 × 0.75
            // = 8.
            var scale = variation.MinimumScale + (1f - variation.MinimumScale) * random.NextSingle();
            parts.Add(part with
            {
                Position = new(
                    variation.Anchor.X + (part.Position.X - variation.Anchor.X) * scale,
                    variation.Anchor.Y + (part.Position.Y - variation.Anchor.Y) * scale,
                    variation.Anchor.Z + (part.Position.Z - variation.Anchor.Z) * scale),
                Scale = new(part.Scale.X * scale, part.Scale.Y * scale, part.Scale.Z * scale)
            });
        }

        var current = definition with
        {
            Id = id,
            GeometrySourceId = classId,
            Parts = parts.ToArray(),
            BuildStages = [.. definition.BuildStages.Select(stage => stage with { ModelId = stage.ModelId + suffix })],
            SurfaceAppearance = visualId is null ? definition.SurfaceAppearance : ModelSurfaceAppearance.Generate(
                content.VisualGeneration[visualId]!.Materials, seed, id) with
            {
                MarkingCode = definition.SurfaceAppearance?.MarkingCode is > 0 and int code
                    ? ((code - 1 + member * 5) % 16) + 1 : 0
            }
        };
        content.Models.AddGenerated(current, anchor.Source, anchor.ModDirectory);
        foreach (var stage in definition.BuildStages)
        {
            if (stage.ModelId == classId)
                continue;
            // Each stage keeps the variant's surviving parts up to its progress. If variation
            // removes every part of a stage, that stage is rejected.
            var stageParts = current.Parts.Where(part => part.BuildProgress <= stage.Progress).ToArray();
            if (stageParts.Length == 0)
                throw new InvalidDataException($"{anchor.Source}: member '{id}' has an empty stage '{stage.ModelId}'. Keep its supporting hull mandatory.");
            var stageModel = content.Models[stage.ModelId];
            content.Models.AddGenerated(stageModel with
            {
                Id = stage.ModelId + suffix,
                GeometrySourceId = classId,
                Parts = stageParts,
                SurfaceAppearance = current.SurfaceAppearance
            }, anchor.Source, anchor.ModDirectory);
        }
        return id;
    }
}
