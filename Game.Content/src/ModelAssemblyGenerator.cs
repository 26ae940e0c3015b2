/*
 * For each model with an assembly, builds its geometry, stores the generated model, and then
 * derives each build-stage model from the parts finished by that stage. Grown assemblies go
 * through the catalog's instance generator, and all others go through ModelAssemblyBuilder.
 */
namespace Game.Content;

internal static class ModelAssemblyGenerator
{
    internal static void Generate(ContentCatalog content, int? seed)
    {
        content.ModelInstances = new ModelInstanceGenerator(content, seed);
        // The entries are copied into an array first, so replacements made inside the loop do not
        // change the sequence being enumerated.
        foreach (var entry in content.Models.Entries.ToArray())
        {
            var model = entry.Definition;
            if (model.Assembly is null)
                continue;
            content.ModelInstances.Register(entry);
            var result = model.Assembly.Grown ? content.ModelInstances.Grow(entry, model, seed ?? model.Assembly.Seed, null)
                : ModelAssemblyBuilder.Build(content, model, entry.Source, seed);
            content.Models.ReplaceGenerated(result);
            foreach (var stage in model.BuildStages)
            {
                // A stage that names the model itself is skipped.
                if (stage.ModelId == model.Id)
                    continue;
                // For example, a stage with progress 0.5 keeps parts whose BuildProgress is 0.5 or
                // less.
                var parts = result.Parts.Where(part => part.BuildProgress <= stage.Progress).ToArray();
                if (parts.Length == 0)
                    throw new InvalidDataException($"{entry.Source}: assembly '{model.Id}' has an empty stage '{stage.ModelId}'.");
                var existing = content.Models[stage.ModelId];
                // The stage model points back to the generated model's geometry. It drops the
                // assembly, berths and engines, and turns flattening off.
                content.Models.ReplaceGenerated(existing with
                {
                    GeometrySourceId = result.Id, Assembly = null, Parts = parts,
                    WorkBerths = [], Engines = [], Flatten = false
                });
            }
        }
    }
}
