/*
 * Grows a model assembly by repeatedly attaching modules to open sockets of already placed ones,
 * as allowed by a grammar, and returns the flattened model. Each attempt draws a module budget and
 * per-group targets, places a root, then adds one weighted, valid socket-and-module pair at a
 * time, sometimes repeating it on sibling sockets. Local functions share the attempt's mutable
 * state: instances, open ports, group counts and running part totals. All randomness comes from
 * one generator made from the seed and model id. When every attempt fails, it throws with the best
 * attempt's shortfall.
 */
namespace Game.Content;

internal static class ModelSocketGrowth
{
    /// <summary>
    /// Entry with no part target; the grammar is built from the model's assembly definition.
    /// </summary>
    internal static ModelDefinition Build(
        ContentCatalog content,
        ModelDefinition model,
        string source,
        int seed,
        AssemblyGrowthDefinition rules)
        => Build(content, model, new(content, model.Assembly), source, seed, rules);

    /// <summary>
    /// A partTarget above 0 fixes the cap at the maximum. Once the running part count reaches the
    /// target, or nothing else fits, only terminal modules and modules still needed for a group
    /// minimum are added.
    /// </summary>
    internal static ModelDefinition Build(
        ContentCatalog content,
        ModelDefinition model,
        ModelGrowthGrammar grammar,
        string source,
        int seed,
        AssemblyGrowthDefinition rules,
        int partTarget = 0)
    {
        // Counts the root plus every group's minimum copies; group minimums 2 and 3 give required
        // 6.
        int required = 1;
        foreach (var group in grammar.Groups) required += group.Minimum;
        // Budget range from the grammar's module limit: limit 10 with factor 0.5 to 1.2 gives
        // minimum max(6, 5) = 6 and maximum 12.
        int minimum = Math.Max(required, (int)MathF.Ceiling(grammar.ModuleLimit * rules.ModuleCountFactor.Minimum));
        int maximum = (int)MathF.Ceiling(grammar.ModuleLimit * rules.ModuleCountFactor.Maximum);
        if (minimum > maximum)
            throw new InvalidDataException(
                $"{source}: assembly '{model.Id}' requires {required} modules but " +
                $"assemblies.moduleCountFactor permits at most {maximum}. Increase its maximum or reduce required copy counts.");

        // Every draw below comes from this generator, so the order of draws is part of the result:
        // adding, removing or reordering draws changes the assembly grown.
        Random random = VisualRandom.For(seed, model.Id, "socket-growth");
        // Each conditional samples only when its condition holds, so non-symmetric grammars and
        // runs without a part target take no draws here.
        float extensionBias = grammar.Symmetric
            ? rules.Symmetry?.Sample(random) ?? 0
            : 0;
        float endWeight = partTarget > 0
            ? rules.EndModuleWeight?.Sample(random) ?? 1
            : 1;
        float endChance = partTarget > 0
            ? rules.EndModuleChance?.Sample(random) ?? 0
            : 0;
        // Cache for TerminalAt, keyed by module id and entry socket id.
        var terminalModules = new Dictionary<(string Module, string Entry), bool>();
        var instances = new List<ModelAssemblyInstance>(maximum);
        var ports = new List<ModelGrowthPort>();
        int[] groupCounts = new int[grammar.Groups.Count];
        int[] groupTargets = new int[grammar.Groups.Count];
        // Indexed by instance index and sized to maximum, since no attempt places more than its
        // cap, which is at most maximum.
        var instanceGroups = new int[maximum];
        // Orbit per instance: 0 for the root, a fresh number for each sampled placement, shared by
        // every copy CoilLater adds for that placement.
        var orbits = new int[maximum];
        int[] bestGroupCounts = new int[grammar.Groups.Count];
        int[] bestGroupTargets = new int[grammar.Groups.Count];
        int missingModules = 0;
        // Starts above any attempt's possible missing count (required - 1), so the first attempt
        // always becomes the best.
        int bestMissing = required;
        int bestCount = 0;
        int attemptOrbit = 0;
        int parts = 0;
        int berths = 0;
        int engines = 0;
        // Scratch buffers handed to Place for trial candidates; committed instances are placed
        // again with null buffers, so a candidate is never stored.
        var candidateBounds = new ModelAssemblyBounds[32];
        var candidateWorkBounds = new ModelAssemblyBounds[8];
        int attempt;

        // Records group and orbit at the new index before appending, lowers missingModules only
        // while the group is still below its minimum, opens the module's ports and adds to the
        // totals CanFit checks. Both callers remove the connection's port first.
        void AddInstance(
            ModelGrowthChoice choice,
            ModelGrowthPort connection,
            int orbit)
        {
            var instance = ModelAssemblyGeometry.Place(
                choice.Module,
                choice.Module.Id,
                connection.Parent,
                instances[connection.Parent],
                connection.Socket,
                choice.Entry,
                null,
                null);
            instanceGroups[instances.Count] = choice.Group;
            orbits[instances.Count] = orbit;
            instances.Add(instance);
            if (groupCounts[choice.Group] < grammar.Groups[choice.Group].Minimum)
                missingModules--;
            groupCounts[choice.Group]++;
            AddPorts(instance.Module, choice.Entry.Id);
            parts += instance.Module.Parts.Length;
            berths += instance.Module.WorkBerths.Length;
            engines += instance.Module.Engines.Length;
        }

        // Repeats the just-placed choice on open ports whose parent has the same orbit as the
        // original parent and whose socket kind matches; copies share the orbit, so later coils
        // spread across the whole set. Ports are scanned from the end, so RemoveAt leaves
        // unvisited indices intact and ports opened by copies, appended past the start, are not
        // visited. It stops at the target count, at the group's maximum rather than its target, or
        // when another copy would leave too few slots for missing minimums.
        void CoilLater(ModelGrowthChoice choice, ModelGrowthPort connection, int orbit, int target)
        {
            int parentOrbit = orbits[connection.Parent];
            var group = grammar.Groups[choice.Group];
            for (int portIndex = ports.Count - 1; portIndex >= 0; portIndex--)
            {
                if (instances.Count >= target ||
                    groupCounts[choice.Group] >= group.Maximum)
                    return;
                bool required = groupCounts[choice.Group] < group.Minimum;
                if (missingModules - (required ? 1 : 0) > target - instances.Count - 1)
                    return;
                var port = ports[portIndex];
                if (orbits[port.Parent] != parentOrbit ||
                    port.Socket.Kind != connection.Socket.Kind ||
                    !CanFit(choice.Module))
                    continue;
                // The copy must be a choice the grammar lists for this exact port, matched by
                // reference and group, so that port's own rules and settings apply.
                if (!grammar.ChoicesByConnection.TryGetValue(
                        (instances[port.Parent].Module.Id, port.Socket.Id),
                        out var connectionChoices))
                    continue;
                int choiceIndex = connectionChoices.FindIndex(item =>
                    ReferenceEquals(item.Module, choice.Module) &&
                    ReferenceEquals(item.Entry, choice.Entry) &&
                    item.Group == choice.Group);
                if (choiceIndex < 0) continue;
                var coiledChoice = connectionChoices[choiceIndex];
                if (coiledChoice.TerminalParentGroup >= 0 &&
                    !TerminalParentAllowed(
                        port.Parent,
                        coiledChoice.TerminalParentGroup))
                    continue;
                var candidate = ModelAssemblyGeometry.Place(
                    coiledChoice.Module,
                    coiledChoice.Module.Id,
                    port.Parent,
                    instances[port.Parent],
                    port.Socket,
                    coiledChoice.Entry,
                    candidateBounds,
                    candidateWorkBounds);
                if (ConflictsAt(candidate, coiledChoice.ConnectAlongParentChain))
                    continue;
                ports.RemoveAt(portIndex);
                AddInstance(coiledChoice, port, orbit);
            }
        }

        // The parent index is instances.Count - 1, so this must run right after the module is
        // appended. The entry socket and sockets the grammar cannot grow from stay closed.
        void AddPorts(ModelModuleDefinition module, string entry)
        {
            foreach (var socket in module.Sockets)
            {
                if (socket.Id != entry &&
                    grammar.ChoicesByConnection.ContainsKey((module.Id, socket.Id)))
                    ports.Add(new ModelGrowthPort(instances.Count - 1, socket));
            }
        }

        // The parent must belong to the group, the group must have reached its target, and no
        // later instance of that group may descend from the parent, so the parent ends its chain.
        // Descendants always have higher indices than ancestors, so the scan starts at parent + 1.
        // The root's group -1 never matches.
        bool TerminalParentAllowed(int parent, int group)
        {
            if (instanceGroups[parent] != group || groupCounts[group] < groupTargets[group])
                return false;
            for (int index = parent + 1; index < instances.Count; index++)
            {
                if (instanceGroups[index] == group &&
                    ModelAssemblyGeometry.IsAncestor(instances, parent, index))
                    return false;
            }
            return true;
        }

        // Work bounds may not touch any instance, the parent included. Body bounds may not overlap
        // any instance except the parent, or, when connectAlongParentChain is set, any ancestor of
        // the parent.
        bool ConflictsAt(ModelAssemblyInstance candidate, bool connectAlongParentChain)
        {
            for (int index = 0; index < instances.Count; index++)
            {
                if (ModelAssemblyGeometry.Overlaps(candidate.Bounds, instances[index].WorkBounds, rules.JointToleranceMeters) ||
                    ModelAssemblyGeometry.Overlaps(candidate.WorkBounds, instances[index].Bounds, rules.JointToleranceMeters) ||
                    ModelAssemblyGeometry.Overlaps(candidate.WorkBounds, instances[index].WorkBounds, rules.JointToleranceMeters))
                    return true;
                if (index != candidate.Parent &&
                    (!connectAlongParentChain ||
                        !ModelAssemblyGeometry.IsAncestor(instances, index, candidate.Parent)) &&
                    ModelAssemblyGeometry.Overlaps(candidate.Bounds, instances[index].Bounds, rules.JointToleranceMeters))
                    return true;
            }
            return false;
        }

        // Caps on running totals across the whole assembly: 2048 parts, 8 work berths and 8
        // engines.
        bool CanFit(ModelModuleDefinition module)
            => parts + module.Parts.Length <= 2048 &&
                berths + module.WorkBerths.Length <= 8 &&
                engines + module.Engines.Length <= 8;

        // A module is terminal at an entry when none of its other sockets can grow further; the
        // answer is cached per module and entry.
        bool TerminalAt(ModelGrowthChoice choice)
        {
            var key = (choice.Module.Id, choice.Entry.Id);
            if (terminalModules.TryGetValue(key, out bool terminal)) return terminal;
            terminal = !choice.Module.Sockets.Any(socket =>
                socket.Id != choice.Entry.Id &&
                grammar.ChoicesByConnection.ContainsKey((choice.Module.Id, socket.Id)));
            terminalModules.Add(key, terminal);
            return terminal;
        }

        for (attempt = 0; attempt < rules.Attempts; attempt++)
        {
            // With a part target the cap is the maximum and the target decides when to stop;
            // otherwise the cap is drawn from minimum to maximum inclusive.
            int cap = partTarget > 0
                ? maximum
                : random.Next(minimum, maximum + 1);
            // Sampling skips a group once its count reaches the target drawn here for this cap.
            grammar.ChooseTargets(random, cap, groupTargets);
            instances.Clear();
            ports.Clear();
            Array.Clear(groupCounts, 0, groupCounts.Length);
            // Only group minimums remain to be met; the root is already counted in required.
            missingModules = required - 1;
            attemptOrbit = 0;

            var root = content.ModelModules[grammar.Root.SelectModule(random)];
            // The root has parent -1 and group -1, so it never satisfies a terminal-parent rule.
            instances.Add(ModelAssemblyGeometry.Place(root, root.Id, -1, default, null, null, null, null));
            instanceGroups[0] = -1;
            orbits[0] = 0;
            AddPorts(root, null);
            int occupiedParts = root.Parts.Length;
            int occupiedBerths = root.WorkBerths.Length;
            int occupiedEngines = root.Engines.Length;
            engines = occupiedEngines;
            berths = occupiedBerths;
            parts = occupiedParts;
            // far marks the end phase, in which only terminal modules or modules still needed for
            // a minimum are considered.
            bool far = false;
            int farExtensions = 0;
            while (instances.Count < cap)
            {
                if (partTarget > 0 && !far && parts >= partTarget)
                    far = true;
                // Parsed as endChance <= 0 || (farExtensions > 0 && draw >= endChance): with
                // endChance 0.3, at least one end module is placed, then each pass stops with
                // probability 0.7. Growth never stops here while a minimum is missing.
                if (far && missingModules == 0 &&
                    (endChance <= 0 || farExtensions > 0 &&
                    random.NextSingle() >= endChance))
                    break;

                ModelGrowthChoice selected = default;
                int selectedPort = -1;
                float total = 0;
                // Every pass rescans all open ports and options, since each placement changes
                // bounds, counts and ports.
                for (int portIndex = 0; portIndex < ports.Count; portIndex++)
                {
                    var port = ports[portIndex];
                    if (!grammar.ChoicesByConnection.TryGetValue(
                            (instances[port.Parent].Module.Id, port.Socket.Id),
                            out var options))
                        continue;
                    foreach (var choice in options)
                    {
                        var choiceModule = choice.Module;
                        var group = grammar.Groups[choice.Group];
                        if (groupCounts[choice.Group] >= groupTargets[choice.Group]) continue;
                        if (choice.TerminalParentGroup >= 0 &&
                            !TerminalParentAllowed(
                                port.Parent,
                                choice.TerminalParentGroup))
                            continue;
                        bool extendsRequired =
                            groupCounts[choice.Group] < group.Minimum;
                        bool farExtension =
                            partTarget > 0 && TerminalAt(choice);
                        if (far && !farExtension && !extendsRequired)
                            continue;
                        // Reserves slots for unmet minimums: cap 10 with 8 placed leaves 1 slot
                        // after this one, so with 2 minimums missing only a required-group choice
                        // (2 - 1 <= 1) passes.
                        int remainingAfterPlacement =
                            cap - instances.Count - 1;
                        if (missingModules - (extendsRequired ? 1 : 0) >
                            remainingAfterPlacement)
                            continue;
                        if (!CanFit(choiceModule))
                            continue;

                        var candidate = ModelAssemblyGeometry.Place(
                            choiceModule,
                            choiceModule.Id,
                            port.Parent,
                            instances[port.Parent],
                            port.Socket,
                            choice.Entry,
                            candidateBounds,
                            candidateWorkBounds);
                        if (ConflictsAt(candidate, choice.ConnectAlongParentChain))
                            continue;
                        // Required-group choices get RequiredGroupWeight, except terminal ones
                        // before the end phase, which get endWeight instead.
                        float weight = choice.Weight *
                            (extendsRequired && (far || !farExtension)
                                ? rules.RequiredGroupWeight : 1) *
                            (farExtension && !far ? endWeight : 1);
                        // This is reservoir sampling over visually valid options, rescanned after each placement.
                        total += weight;
                        // Each option replaces the selection with probability weight/total, so
                        // each ends up chosen in proportion to its weight: weights 2, 1, 1 give
                        // the first 1 × 2/3 × 3/4 = 1/2. A weight of 0 is never chosen.
                        if (random.NextSingle() * total < weight)
                        {
                            selected = choice;
                            selectedPort = portIndex;
                        }
                    }
                }
                // Nothing fits: without a part target, or already in the end phase, the attempt
                // ends; otherwise the end phase starts early and the ports are rescanned.
                if (selectedPort < 0)
                {
                    if (partTarget <= 0 || far) break;
                    far = true;
                    continue;
                }
                if (far) farExtensions++;

                var connection = ports[selectedPort];
                // Each port takes one child, so it closes before the module is committed.
                ports.RemoveAt(selectedPort);
                int orbit = ++attemptOrbit;
                AddInstance(selected, connection, orbit);

                // With probability extensionBias, the same choice is also tried on sibling ports.
                if (extensionBias > 0 && random.NextSingle() < extensionBias)
                    CoilLater(selected, connection, orbit, cap);
            }
            // The best attempt has the fewest missing minimums, ties going to more modules; its
            // counts and targets feed the failure message.
            if (missingModules < bestMissing ||
                (missingModules == bestMissing && instances.Count > bestCount))
            {
                bestMissing = missingModules;
                bestCount = instances.Count;
                Array.Copy(groupCounts, bestGroupCounts, groupCounts.Length);
                Array.Copy(groupTargets, bestGroupTargets, groupTargets.Length);
            }
            // Success needs every minimum met and, without a part target, the drawn cap filled.
            if (missingModules > 0 || (partTarget == 0 && instances.Count < cap)) continue;

            var generated = ModelAssemblyGeometry.Flatten(model, instances);
            // Each build stage needs at least one part whose BuildProgress is within the stage's
            // Progress, else the attempt is retried.
            if (model.BuildStages.Any(stage =>
                    !generated.Parts.Any(part => part.BuildProgress <= stage.Progress)))
                continue;
            return generated;
        }

        // Lists groups of the best attempt that fell short of their targets, with each group's
        // minimum.
        string missing = string.Join(", ",
            grammar.Groups.Select((group, index) => (Group: group, Index: index))
                .Where(item => bestGroupCounts[item.Index] < bestGroupTargets[item.Index])
                .Select(item => $"{item.Group.Id} {bestGroupCounts[item.Index]}/" +
                    $"{bestGroupTargets[item.Index]} " +
                    $"(minimum {item.Group.Minimum})"));
        if (missing.Length == 0) missing = "none";
        throw new InvalidDataException(
            $"{source}: assembly '{model.Id}', seed {seed}, exhausted " +
            $"{rules.Attempts} growth attempts. Best attempt placed " +
            $"{bestCount} modules within the required {minimum}–{maximum} budget. " +
            $"Missing groups: {missing}. Repair sockets, bounds, construction thresholds " +
            $"or copy limits.");
    }
}
