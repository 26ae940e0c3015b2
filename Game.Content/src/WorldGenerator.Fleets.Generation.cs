/*
 * Prepares the growth rules for one station from weighted station functions and candidate core
 * modules. AddFunction stores each function's copy range, its modules and their sampled weights in
 * lists that share one index. AddCore queues possible roots. Finish drops any core from which a
 * required function can't be reached through socket kinds, then orders the remaining cores into
 * Roots by weighted draws. Grammar then turns a root and a copy scale into choices linking each
 * open socket to every module whose entry socket fits it.
 */
namespace Game.Content;

internal sealed class StationClass (ContentCatalog content, FleetStationGenerationDefinition rules, Random random, HashSet<string> architecture) {
    internal const string EntrySocketId = "twspace.socket.entry";
    internal static readonly float[] CopyScales = [1f, 0.6f, 0.3f, 0f];
    internal List<string> Roots { get; } = [];
    /// <summary>
    /// Functions and Members are filled together, so the same index names a function, its modules
    /// and the group number carried by each growth choice.
    /// </summary>
    internal List<(StationFunctionDefinition Function, int Minimum, int MaximumPotential)> Functions { get; } = [];
    internal List<ModelModuleDefinition[]> Members { get; } = [];
    /// <summary>
    /// A module listed under two functions keeps the weight from the function added last.
    /// </summary>
    internal Dictionary<string, float> Weights { get; } = new(StringComparer.Ordinal);
    private readonly ContentCatalog _content = content;
    private readonly Random _random = random;
    private readonly HashSet<string> _architecture = architecture;
    /// <summary>
    /// Sampled once per station, so every module from an architecture model gets the same factor.
    /// </summary>
    private readonly float _architectureWeight = rules.ArchitectureWeight.Sample(random);
    private readonly List<(string Module, float Weight)> _cores = [];

    internal FleetStationGenerationDefinition Rules { get; } = rules;

    internal void AddFunction (FleetStationFunctionShareDefinition share, bool sampleMaximum = true) {
        var function = Function(Rules, share.FunctionId);
        var weight = share.Weight.Sample(_random);
        var copies = share.Copies;
        // The sampled maximum is raised to at least the minimum; with sampling off, the
        // definition's full maximum is used.
        Functions.Add((function, copies.Minimum, sampleMaximum ? Math.Max(copies.Minimum, copies.Sample(_random)) : copies.Maximum));
        Members.Add([.. function.ModuleIds.Select(id => _content.ModelModules[id])]);
        foreach (var moduleId in function.ModuleIds) Weights[moduleId] = weight * ModuleWeight(moduleId);
    }

    internal void AddCore (string moduleId, float weight) => _cores.Add((moduleId, weight * ModuleWeight(moduleId)));

    internal bool Finish () {
        _cores.RemoveAll(core => !Grows(core.Module));
        // Draws without replacement, so Roots ends up as a weighted random order of all growable
        // cores, and removing by name also drops repeated entries for the same module.
        while (_cores.Count > 0) {
            var root = Pick(_cores, _random);
            Roots.Add(root);
            _cores.RemoveAll(core => core.Module == root);
        }
        return Roots.Count > 0;
    }

    internal ModelGrowthGrammar Grammar (string root, float scale) {
        // The group allows the minimum plus the scaled spare copies, e.g. minimum 1, potential 5,
        // scale 0.6 gives 1 + round(2.4) = 3.
        var modules = Functions.Select(item => { var group = new ModelGrowthGroup(item.Function.Id, item.Function.ModuleIds); group.Include(item.Minimum, item.Minimum + (int)MathF.Round((item.MaximumPotential - item.Minimum) * scale)); return group; }).ToList();
        var grammar = new ModelGrowthGrammar(root, modules);
        var candidates = new HashSet<string>(StringComparer.Ordinal) { root };
        foreach (var members in Members) foreach (var member in members) candidates.Add(member.Id);
        foreach (var source in candidates) foreach (var socket in _content.ModelModules[source].Sockets) {
            // The entry socket is where a module attaches to its parent, so it never offers
            // children.
            if (socket.Id == EntrySocketId) continue;
            for (var group = 0; group < modules.Count; group++) {
                // Groups allowed no copies at this scale offer no choices.
                if (modules[group].Maximum == 0) continue;
                foreach (var module in Members[group])
                    if (Entry(module) is { } entry && Connects(Rules, socket.Kind, entry.Kind))
                        grammar.Connect(source, socket.Id, new ModelGrowthChoice(module, entry, false, Weights[module.Id], group, -1));
            }
        }
        return grammar;
    }

    internal static ModelSocketDefinition? Entry (ModelModuleDefinition module) => Array.Find(module.Sockets, socket => socket.Id == EntrySocketId);

    internal static bool Connects (FleetStationGenerationDefinition rules, string socketKind, string entryKind) => socketKind == entryKind || rules.Joins.Any(rule => rule.SocketKind == socketKind && rule.EntryKind == entryKind);

    internal static StationFunctionDefinition Function (FleetStationGenerationDefinition rules, string id) => Array.Find(rules.Functions, function => function.Id == id) ?? throw new InvalidOperationException($"Station function '{id}' is not in the visual generation rules.");

    /// <summary>
    /// Each call draws a fresh module weight.
    /// </summary>
    private float ModuleWeight (string moduleId) => Rules.ModuleWeight.Sample(_random) * (_architecture.Contains(_content.ModelModules[moduleId].SourceModelId) ? _architectureWeight : 1f);

    /// <summary>
    /// Breadth-first search from the root over every module that can attach to a reached socket,
    /// noting which function groups get any link.
    /// </summary>
    private bool Grows (string root) {
        var section = new HashSet<string>(StringComparer.Ordinal) { root };
        var used = new bool[Functions.Count];
        var pending = new Queue<string>([root]);
        while (pending.TryDequeue(out var source))
            foreach (var socket in _content.ModelModules[source].Sockets) {
                if (socket.Id == EntrySocketId) continue;
                for (var group = 0; group < Functions.Count; group++) {
                    if (Functions[group].MaximumPotential == 0) continue;
                    foreach (var module in Members[group])
                        if (Entry(module) is { } entry && Connects(Rules, socket.Kind, entry.Kind)) {
                            // The group is marked even when the module was already reached, since
                            // one possible link is enough.
                            used[group] = true;
                            if (section.Add(module.Id)) pending.Enqueue(module.Id);
                        }
                }
            }
        for (var function = 0; function < Functions.Count; function++)
            if (Functions[function].Minimum > 0 && !used[function]) return false;
        return true;
    }

    private static string Pick (List<(string Item, float Weight)> choices, Random random) {
        var total = 0f;
        foreach (var choice in choices) total += choice.Weight;
        // Roulette draw: with weights 1 and 3, total 4 and target 2.5 leave 1.5 after the first
        // item, then -1.5 picks the second.
        var target = random.NextSingle() * total;
        foreach (var choice in choices) {
            target -= choice.Weight;
            if (target < 0f) return choice.Item;
        }
        // Reached when float rounding keeps the target from dropping below zero, or when all
        // weights are zero, giving the last item.
        return choices[^1].Item;
    }
}
