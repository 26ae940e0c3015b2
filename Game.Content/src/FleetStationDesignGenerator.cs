/*
 * Builds, registers and caches generated station models for a faction, role, design number, seed
 * and visual rule set. Resolve holds a lock on the design cache and gets a blueprint from Class.
 * Class grows a StationClass from the role's appearance, limited to the source models and
 * overrides that Architecture collects from the faction's starbase assemblies. Resolve then tries
 * each root module at each copy scale until ModelSocketGrowth yields a model. That model is frozen
 * with a generated surface appearance, validated and added to content.Models, together with one
 * reduced model per build stage.
 */
using System.Globalization;
using System.IO;

namespace Game.Content;

/// <summary>
/// Generates station structures from the grammar class of the faction.
/// Designs are seeded and cached per faction, role, design and visual.
/// </summary>
internal sealed class FleetStationDesignGenerator
{
    private ContentCatalog content;
    /// <summary>
    /// Blueprint cache. The key has no design number, so every design of the same faction, role,
    /// seed and visual shares one grown class.
    /// </summary>
    private readonly Dictionary<(string Faction, string Role, int Seed, string VisualId), Blueprint> _classes;
    /// <summary>
    /// Maps the full request key to the id of the model already registered for it.
    /// </summary>
    private readonly Dictionary<(string Faction, string Role, int Design, int Seed, string VisualId), string> _designs;

    public FleetStationDesignGenerator(ContentCatalog content)
    {
        this.content = content;
        _classes = [];
        _designs = [];
    }

    /// <summary>
    /// Pairs by index with StageProgress: ".construction" gets 0 and ".fitting" gets 0.35. The
    /// extra last value, 0.7, belongs to the full model under the bare id.
    /// </summary>
    internal static readonly string[] StageSuffixes = [".construction", ".fitting"];
    private static readonly float[] StageProgress = [0f, 0.35f, 0.7f];

    internal string Resolve(
        string factionId,
        FleetStationRoleDefinition role,
        int design,
        int seed,
        string visualId
    )
    {
        var key = (factionId, role.Id, design, seed, visualId);
        // The lock spans the whole generation, including the call to Class, so _classes is also
        // only touched under this lock. A second caller with the same key waits here and then gets
        // the cached id.
        lock (_designs)
        {
            if (_designs.TryGetValue(key, out var existing))
            {
                return existing;
            }

            var visual = content.VisualGeneration[visualId];
            Blueprint blueprint = Class(factionId, role, seed, visualId);
            // With a blueprint id "hub.model.red.seed-7.blue" and design 2 this gives
            // "hub.model.red.seed-7.blue.design-2". Invariant culture keeps the number's digits
            // independent of the machine locale.
            string id =
                $"{blueprint.Id}.design-{design.ToString(CultureInfo.InvariantCulture)}";
            // The growth seed mixes in the design-specific id, so different design numbers grow
            // different layouts from the same shared blueprint.
            int assemblySeed = VisualRandom.For(
                    seed,
                    id,
                    "fleet-station-design"
                )
                .Next();
            var stageSpecs = StageSuffixes
                .Select(
                    (suffix, index) => new ModelBuildStageDefinition
                    {
                        ModelId = id + suffix,
                        Progress = StageProgress[index],
                    }
                )
                .Append(
                    new ModelBuildStageDefinition
                    {
                        ModelId = id,
                        Progress = StageProgress[^1],
                    }
                )
                .ToArray();
            ModelDefinition? generated = null;
            string source = "";
            string modDirectory = "";
            InvalidDataException? failure = null;
            // Roots are tried in order, and each root is tried at every copy scale before the next
            // root. The first model built ends both loops.
            foreach (string root in blueprint.Class.Roots)
            {
                var entry = content.ModelModules.Find(
                    root,
                    "fleet station generation"
                );
                var reference = content.Models.Find(
                    entry.Definition.SourceModelId,
                    entry.Source
                );
                source = entry.Source;
                modDirectory = reference.ModDirectory;
                // The reference model supplies every other setting. Parts, engines, berths and
                // mesh data are emptied so that growth fills them from scratch, and the assembly
                // record carries the seed and the faction's source overrides.
                var prototype =
                    reference.Definition with
                    {
                        Id = id,
                        Parts = [],
                        Flatten = false,
                        MeshName = null,
                        WorkBerths = [],
                        Engines = [],
                        GeometrySourceId = null,
                        Assembly = new ModelAssemblyDefinition
                        {
                            Seed = seed,
                            SourceOverrides = blueprint.Overrides,
                        },
                        BuildStages = stageSpecs,
                    };
                foreach (float scale in StationClass.CopyScales)
                {
                    try
                    {
                        generated = ModelSocketGrowth.Build(
                            content,
                            prototype,
                            blueprint.Class.Grammar(root, scale),
                            source,
                            assemblySeed,
                            visual.Assemblies,
                            0
                        );
                    }
                    catch (InvalidDataException invalid)
                    {
                        // Only the most recent InvalidDataException is kept, and growth goes on
                        // with the next scale or root. Other exception types are not caught here.
                        failure = invalid;
                    }

                    if (generated is not null)
                    {
                        break;
                    }
                }

                if (generated is not null)
                {
                    break;
                }
            }

            if (generated is null)
            {
                // Reached when no root at any scale produced a model, so the last captured growth
                // failure is rethrown.
                throw failure!;
            }

            // Generate the per faction mesh and paint once. Clearing the
            // generation record makes instantiation preserve this exact
            // result when the definition is overlaid into a mod instance.
            ModelDefinition frozen =
                generated with
                {
                    Assembly = null,
                    SurfaceAppearance = ModelSurfaceAppearance.Generate(
                        visual.Materials,
                        seed,
                        id
                    ),
                };
            ModelAppearanceRules.Validate(frozen, source);
            content.Models.AddGenerated(frozen, source, modDirectory);
            // Each stage model keeps only parts whose BuildProgress is at or below its stage's
            // threshold. With thresholds 0 and 0.35, ".construction" keeps parts at 0 and
            // ".fitting" keeps parts up to 0.35. GeometrySourceId links each stage back to the
            // full model.
            for (int stage = 0; stage < StageSuffixes.Length; stage++)
            {
                ModelPartDefinition[] parts = frozen
                    .Parts.Where(part =>
                        part.BuildProgress <= StageProgress[stage]
                    )
                    .ToArray();
                content.Models.AddGenerated(
                    frozen with
                    {
                        Id = id + StageSuffixes[stage],
                        GeometrySourceId = frozen.Id,
                        Parts = parts,
                        BuildStages = [],
                        WorkBerths = [],
                        Engines = [],
                    },
                    source,
                    modDirectory
                );
            }
            // The id is cached only after all models are registered. If any step throws, nothing
            // is cached and a later call retries the whole generation.
            _designs.Add(key, id);
            return id;
        }
    }

    private Blueprint Class(
        string factionId,
        FleetStationRoleDefinition role,
        int seed,
        string visualId
    )
    {
        var key = (factionId, role.Id, seed, visualId);
        if (_classes.TryGetValue(key, out var existing))
        {
            return existing;
        }

        var fleet =
            role.Appearance
            ?? throw new InvalidOperationException(
                $"Fleet station role '{role.Id}' has no appearance."
            );
        var generation =
            content.VisualGeneration[visualId].FleetStations
            ?? throw new InvalidOperationException(
                $"Visual generation '{visualId}' has no fleetStations rules."
            );
        var faction = content.Factions.Find(factionId, "fleet station generation").Definition;
        // One random stream serves this method in a fixed order: function shares first, then one
        // weight sample per core share. Reordering these calls changes every generated class.
        var random = VisualRandom.For(
            seed,
            factionId,
            "fleet-station-class." + role.Id
        );
        (HashSet<string> allowed, Dictionary<string, string> overrides) =
            Architecture(faction);
        var station = new StationClass(content, generation, random, allowed);
        foreach (var share in fleet.Functions)
        {
            station.AddFunction(share, sampleMaximum: true);
        }

        foreach (var share in fleet.Cores)
        {
            // A single minimum is sampled per core share and applied to every module of that
            // share's function.
            float minimum = share.Weight.Sample(random);
            foreach (
                string module in StationClass.Function(
                    generation,
                    share.FunctionId
                ).ModuleIds
            )
            {
                station.AddCore(module, minimum);
            }
        }

        // Finish returning false means no centre module can satisfy the required minimums, which
        // is reported as bad content data.
        if (!station.Finish())
        {
            throw new InvalidDataException(
                $"Fleet station role '{role.Id}' of faction '{factionId}': "
                    + "no centre module can grow every function with a "
                    + "minimum. Add joins or lower the minimum copies."
            );
        }

        // The role, faction, seed and visual are joined in that order, e.g.
        // "hub.model.red.seed-7.blue" for role "hub", faction "red", seed 7 and visual "blue".
        var blueprint = new Blueprint(
            role.Id
                + ".model."
                + factionId
                + ".seed-"
                + seed.ToString(CultureInfo.InvariantCulture)
                + "."
                + visualId,
            station,
            overrides
        );
        _classes.Add(key, blueprint);
        return blueprint;
    }

    private (HashSet<string> Allowed, Dictionary<string, string> Overrides)
        Architecture(FactionDefinition faction)
    {
        var allowed = new HashSet<string>(StringComparer.Ordinal);
        var overrides = new Dictionary<string, string>(
            StringComparer.Ordinal
        );
        // Only starbase stations contribute allowed modules and overrides. Placements with no
        // assembly are skipped.
        foreach (var station in faction.Stations)
        {
            if (station.Role != MapObjectRole.Starbase)
            {
                continue;
            }

            foreach (var placement in station.Models)
            {
                // An instance-level assembly takes precedence, and the model definition's own
                // assembly is the fallback.
                var assembly =
                    content.ModelInstances?.Assembly(placement.ModelId)
                    ?? content.Models[placement.ModelId].Assembly;
                if (assembly is null)
                {
                    continue;
                }

                foreach (var slot in assembly.Slots)
                {
                    foreach (string module in slot.ModuleIds)
                    {
                        // The allowed set holds the source model ids behind the modules, not the
                        // module ids themselves.
                        allowed.Add(content.ModelModules[module].SourceModelId);
                    }
                }
                foreach (string module in assembly.CoreModuleIds)
                {
                    allowed.Add(content.ModelModules[module].SourceModelId);
                }
                foreach (var (source, replacement) in assembly.SourceOverrides)
                {
                    // TryAdd keeps the first override seen for each source across all stations and
                    // placements. Later ones are ignored.
                    overrides.TryAdd(source, replacement);
                }
            }
        }

        return (allowed, overrides);
    }

    /// <summary>
    /// Pairs the generated model id prefix with the grown station class and the faction's source
    /// overrides that are passed on to assembly.
    /// </summary>
    private sealed record Blueprint(
        string Id,
        StationClass Class,
        Dictionary<string, string> Overrides
    );
}
