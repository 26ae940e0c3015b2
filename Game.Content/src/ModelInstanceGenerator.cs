/*
 * Generates per-instance copies of registered assembly blueprints and caches each generated model
 * id by blueprint, identity, offset, visual and seed. Register must run first: it records each
 * blueprint and maps its build-stage ids back to it. Resolve then produces a suffixed root model
 * through one of three builders, adds it and its stage models to the catalog, and caches them all.
 * Grow builds station-style blueprints, and it reuses a StationClass per blueprint, seed and
 * visual. Release removes every cached model of an identity, both from the cache and from the
 * catalog.
 */
using System.Globalization;
using System.Linq;

namespace Game.Content;

internal sealed class ModelInstanceGenerator
{
    private ContentCatalog _content;
    private int? _seed;
    private readonly Dictionary<string, ContentEntry<ModelDefinition>> _blueprints;
    /// <summary>
    /// Maps a stage model id to the blueprint that owns it, so that a request for a stage resolves
    /// through its root.
    /// </summary>
    private readonly Dictionary<string, string> _stageRoots;
    /// <summary>
    /// Cached generated ids. Root entries are keyed by the blueprint id and stage entries by the
    /// stage's unsuffixed id.
    /// </summary>
    private readonly Dictionary<(string Blueprint, string Identity, int Offset, string? Visual, int Seed), string> _instances;
    private readonly Dictionary<(string Blueprint, int Seed, string Visual), StationClass> _stationClasses;
    public ModelInstanceGenerator(ContentCatalog content, int? seed)
    {
        _content = content;
        _seed = seed;
        _blueprints = new Dictionary<string, ContentEntry<ModelDefinition>>(StringComparer.Ordinal);
        _stageRoots = new Dictionary<string, string>(StringComparer.Ordinal);
        _instances = [];
        _stationClasses = [];
    }

    /// <summary>
    /// Flattens the source-override values of every registered blueprint's assembly into one
    /// sequence.
    /// </summary>
    internal IEnumerable<string> MaterialOverrides => _blueprints.Values.SelectMany(entry =>
        entry.Definition.Assembly.SourceOverrides.Values);

    /// <summary>
    /// Dictionary.Add throws on a duplicate blueprint id or on a stage id that another blueprint
    /// already claimed. A stage that reuses the blueprint's own id is not mapped.
    /// </summary>
    internal void Register(ContentEntry<ModelDefinition> entry)
    {
        _blueprints.Add(entry.Definition.Id, entry);
        foreach (var stage in entry.Definition.BuildStages)
        {
            if (stage.ModelId != entry.Definition.Id)
                _stageRoots.Add(stage.ModelId, entry.Definition.Id);
        }
    }

    internal ModelAssemblyDefinition? Assembly(string modelId) =>
        _blueprints.TryGetValue(modelId, out var entry) ? entry.Definition.Assembly : null;
    /// <summary>
    /// Callers are serialized on the instance cache, so concurrent requests for the same key do not
    /// generate the model twice.
    /// </summary>
    internal string Resolve(string id, string identity, int offset, string? visualId, int? campaignSeed)
    {
        lock (_instances)
            return ResolveInstance(id, identity, offset, visualId, campaignSeed);
    }

    internal ModelDefinition Grow(ContentEntry<ModelDefinition> source, ModelDefinition model, int generationSeed, string? visualId)
    {
        var visual = StationVisual(visualId, source.Source);
        var assembly = source.Definition.Assembly!;
        // Function grammars and locked-module closure are reusable per station
        // and visual family. Post-step member growth below remains per instance.
        var classKey = (source.Definition.Id, generationSeed, visual.Id);
        if (!_stationClasses.TryGetValue(classKey, out var stationClass))
        {
            var sourceModels = assembly.CoreModuleIds
                .Select(id => _content.ModelModules[id].SourceModelId)
                .ToHashSet(StringComparer.Ordinal);
            stationClass = new StationClass(_content, visual.FleetStations,
                VisualRandom.For(generationSeed, source.Definition.Id, "station-class"), sourceModels);
            foreach (var share in assembly.Functions)
                stationClass.AddFunction(share, false);
            foreach (var id in assembly.CoreModuleIds)
                stationClass.AddCore(id, 1f);
            if (!stationClass.Finish())
                throw new InvalidDataException($"{source.Source}: station '{source.Definition.Id}' has no centre module that can grow every function with a minimum. Add joins, change the centres or lower the minimum copies.");
            _stationClasses.Add(classKey, stationClass);
        }

        var random = VisualRandom.For(generationSeed, model.Id, "station-design");
        var markingSeed = random.Next();
        var part = assembly.Parts.Sample(random);
        InvalidDataException? lastError = null;
        // Tries every root at every copy scale in order and returns the first grammar that builds.
        // If none builds, the last build error is rethrown.
        foreach (var root in stationClass.Roots)
        {
            foreach (var scale in StationClass.CopyScales)
            {
                try
                {
                    return ModelSocketGrowth.Build(_content, model, stationClass.Grammar(root, scale),
                        source.Source, markingSeed, visual.Assemblies, part);
                }
                catch (InvalidDataException error)
                {
                    lastError = error;
                }
            }
        }
        throw lastError!;
    }
    private string? ResolveInstance(string id, string identity, int offset, string? visualId, int? campaignSeed)
    {
        var blueprint = _stageRoots.GetValueOrDefault(id, id);
        if (!_blueprints.TryGetValue(blueprint, out var source))
            return null;

        // The seed is chosen in this order: the campaign seed, then the generator-wide seed, then
        // the blueprint's own assembly seed.
        var seed = campaignSeed ?? _seed ?? source.Definition.Assembly!.Seed;
        if (_instances.TryGetValue((id, identity, offset, visualId, seed), out var existing))
            return existing;

        // For identity "a", offset 3, seed 42 and visual "v", the suffix is
        // ".instance-a-3.seed-42.v". The invariant culture keeps the digits the same in every
        // locale.
        var suffix = $".instance-{identity}-{offset.ToString(CultureInfo.InvariantCulture)}.seed-{seed.ToString(CultureInfo.InvariantCulture)}{(visualId is null ? "" : $".{visualId}")}";
        var definition = source.Definition with
        {
            Id = blueprint + suffix,
            BuildStages = [.. source.Definition.BuildStages.Select(stage => stage with { ModelId = stage.ModelId + suffix })]
        };
        var visual = visualId is null ? null : _content.VisualGeneration[visualId];
        // Grown assemblies go through Grow. Otherwise, a null visual uses the plain assembly
        // builder and a visual uses socket growth with the visual's assemblies.
        var generated = source.Definition.Assembly!.Grown
            ? Grow(source, definition, seed, visualId)
            : visual is null ? ModelAssemblyBuilder.Build(_content, definition, source.Source, seed)
            : ModelSocketGrowth.Build(_content, definition, source.Source, seed, visual.Assemblies);
        // With a visual, the surface appearance is regenerated from the visual's materials, seeded
        // by the seed and the generated id.
        if (visual is not null)
            generated = generated with { SurfaceAppearance = ModelSurfaceAppearance.Generate(visual.Materials, seed, generated.Id) };
        ModelAppearanceRules.Validate(generated, source.Source);
        _content.Models.AddGenerated(generated, source.Source, source.ModDirectory);
        // The root is cached before the stages are built. If a stage then throws, the root stays
        // registered and cached.
        _instances.Add((blueprint, identity, offset, visualId, seed), generated.Id);

        foreach (var stage in source.Definition.BuildStages)
        {
            if (stage.ModelId == blueprint)
                continue;
            var child = _content.Models.Find(stage.ModelId, source.Source);
            // A stage keeps only the parts whose build progress does not exceed the stage's
            // progress.
            var parts = generated.Parts.Where(part => part.BuildProgress <= stage.Progress).ToArray();
            if (parts.Length == 0)
            {
                throw new InvalidDataException($"{source.Source}: assembly '{blueprint}' has an empty stage '{stage.ModelId}'.");
            }

            var stageId = stage.ModelId + suffix;
            // A stage has compatible geometry with its parent but only the
            // constituents legitimately built by that stage. Only the full
            // model needs independently solvable article hardpoints.
            _content.Models.AddGenerated(child.Definition with
            {
                Id = stageId,
                GeometrySourceId = generated.Id,
                Assembly = null,
                Parts = parts,
                WorkBerths = [],
                Engines = [],
                Flatten = false,
                SurfaceAppearance = generated.SurfaceAppearance
            }, child.Source, child.ModDirectory);
            _instances.Add((stage.ModelId, identity, offset, visualId, seed), stageId);
        }
        // When id was a stage id, this finds the entry that the stage loop just added, not the
        // root.
        return _instances[(id, identity, offset, visualId, seed)];
    }

    private VisualGenerationDefinition StationVisual(string? visualId, string source)
    {
        // A requested visual is used only if it defines fleet stations. Otherwise the first
        // catalog entry with fleet stations is taken, and having none is an error.
        if (visualId is not null && _content.VisualGeneration[visualId]?.FleetStations is not null)
            return _content.VisualGeneration[visualId]!;

        foreach (var entry in _content.VisualGeneration.Entries)
        {
            if (entry.Definition.FleetStations is not null)
                return entry.Definition;
        }
        throw new InvalidDataException($"{source}: a grown station needs visual generation rules with fleetStations functions.");
    }

    // The current generation lease owns these identities, including the stages
    // that belong to its root.
    internal void Release(string identity)
    {
        lock (_instances)
            foreach (var member in _instances.Where(pair => pair.Key.Identity == identity).ToArray())
            {
                _content.Models.RemoveGenerated(member.Value);
                _instances.Remove(member.Key);
            }
    }
}
