/*
 * Checks a model's part list and throws InvalidDataException, prefixed with the source text, at
 * the first rule broken. Validate first checks the list as a whole. It then walks each part in
 * turn: mesh name, position and scale through ContentRules, optional individual variation ranges,
 * the build progress range, and finally nonzero scale with a near-unit rotation.
 */
namespace Game.Content;

internal static class ModelPartRules
{
    internal static void Validate(ModelDefinition model, string source)
    {
        // A null list is rejected. An empty list may sit beside meshName, but any parts combined
        // with meshName fail.
        if (
            model.Parts is null
            || model.Parts.Length > 2048
            || model.Parts.Length > 0 && model.MeshName is not null
        )
            throw new InvalidDataException(
                $"{source}: use at most 2048 model parts and do not combine parts with meshName."
            );
        foreach (ModelPartDefinition part in model.Parts)
        {
            if (part is null || string.IsNullOrWhiteSpace(part.MeshName))
                throw new InvalidDataException($"{source}: each model part needs a meshName.");
            ContentRules.RequirePosition(part.Position, source, "part position");
            ContentRules.RequirePosition(part.Scale, source, "part scale");
            if (part.IndividualVariation is { } variation)
            {
                ContentRules.RequireId(
                    variation.GroupId,
                    source,
                    "part individualVariation.groupId"
                );
                ContentRules.RequirePosition(
                    variation.Anchor,
                    source,
                    "part individualVariation.anchor"
                );
                // A varied part needs BuildProgress of at least 0.35. A NaN BuildProgress passes
                // this comparison and is caught by the range check below.
                if (
                    !float.IsFinite(variation.MinimumScale)
                    || variation.MinimumScale is < 0.75f or > 1f
                    || !float.IsFinite(variation.Presence)
                    || variation.Presence is < 0.25f or > 1f
                    || part.BuildProgress < 0.35f
                )
                    throw new InvalidDataException(
                        $"{source}: model '{model.Id}' part '{part.MeshName}' individualVariation needs minimumScale 0.75–1, presence 0.25–1 and buildProgress at least 0.35. Keep primary hulls invariant."
                    );
            }
            if (!float.IsFinite(part.BuildProgress) || part.BuildProgress is < 0f or > 1f)
                throw new InvalidDataException(
                    $"{source}: part buildProgress must be between zero and one."
                );
            QuaternionDefinition rotation = part.Rotation;
            float lengthSquared =
                rotation.X * rotation.X
                + rotation.Y * rotation.Y
                + rotation.Z * rotation.Z
                + rotation.W * rotation.W;
            // Squared length must lie within 0.99–1.01. For example, (0, 0, 0, 1) gives 1 and
            // passes, while (0.7, 0, 0, 0.7) gives 0.98 and fails.
            if (
                part.Scale.X == 0f
                || part.Scale.Y == 0f
                || part.Scale.Z == 0f
                || !float.IsFinite(lengthSquared)
                || lengthSquared is < 0.99f or > 1.01f
            )
                throw new InvalidDataException(
                    $"{source}: model parts need nonzero scale and a unit quaternion."
                );
        }
    }
}
