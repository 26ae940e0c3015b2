/*
 * Turns an assembly's slot tree into weighted connection choices keyed by parent module and
 * socket, and tallies module count bounds for groups of slots that share a module set. The content
 * constructor walks slots in list order, so each slot's parent must appear before it or the
 * capacity lookup throws. ChooseTargets then spreads a requested module count over those groups
 * within their bounds, and its targets span must hold one entry per group.
 */
namespace Game.Content;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One weighted choice of module and entry socket for a connection.
/// </summary>
internal readonly record struct ModelGrowthChoice(
        ModelModuleDefinition Module,
        ModelSocketDefinition Entry,
        bool ConnectAlongParentChain,
        float Weight,
        int Group,
        int TerminalParentGroup = -1);

/// <summary>A generated set of equivalent modules and their combined count bounds.</summary>
internal sealed class ModelGrowthGroup(string id, IEnumerable<string> moduleIds)
{
    internal string Id { get; } = id;
    internal HashSet<string> ModuleIds { get; } = new(moduleIds, StringComparer.Ordinal);
    internal int Minimum { get; private set; }
    internal int Maximum { get; private set; }

    internal void Include(int minimum, int maximum)
    {
        // Merged slots keep the strictest minimum but pool their capacity: minimums 1 and 2 with
        // capacities 3 and 4 give Minimum 2, Maximum 7.
        Minimum = Math.Max(Minimum, minimum);
        Maximum += maximum;
    }
}

/// <summary>
/// Indexes an assembly's slots as connection choices per parent module and
/// socket, together with the module count bounds of each generated group.
/// </summary>
internal sealed class ModelGrowthGrammar
{
    internal ModelAssemblySlotDefinition Root { get; }
    internal int ModuleLimit { get; }
    internal bool Symmetric { get; }
    internal Dictionary<(string Module, string Socket), List<ModelGrowthChoice>> ChoicesByConnection { get; } = [];
    internal List<ModelGrowthGroup> Groups { get; } = [];

    internal ModelGrowthGrammar(string rootModuleId, IEnumerable<ModelGrowthGroup> groups)
    {
        // The count starts at 1 for the root module, and each group adds its maximum.
        Root = new() { Id = "twspace.slot.core", ModuleIds = [rootModuleId] };
        Symmetric = true;
        Groups.AddRange(groups);
        ModuleLimit = 1;
        foreach (var group in Groups) {
            ModuleLimit += group.Maximum;
        }
    }

    internal void Connect(string parentModuleId, string socketId, ModelGrowthChoice choice) =>
        Add(parentModuleId, socketId, choice);

    internal ModelGrowthGrammar(ContentCatalog content, ModelAssemblyDefinition assembly)
    {
        Root = assembly.Slots[0];
        var capacities = new Dictionary<string, int>(StringComparer.Ordinal);
        var slots = new Dictionary<string, ModelAssemblySlotDefinition>(StringComparer.Ordinal);
        var generatedGroups = new Dictionary<string, int>(StringComparer.Ordinal);
        foreach (var slot in assembly.Slots) {
            // Capacity multiplies down the tree: a parent capacity of 2 and MaximumCopies 3 give
            // 6. LastParentOnly counts the parent as a single copy.
            var parentCapacity = slot.ParentSlotId is null
                ? 1
                : slot.LastParentOnly ? 1 : capacities[slot.ParentSlotId];
            var capacity = parentCapacity * slot.MaximumCopies;
            capacities.Add(slot.Id, capacity);
            slots.Add(slot.Id, slot);
            ModuleLimit += capacity;

            var parent = slot.ParentSlotId;
            if (parent is null) {
                // A parentless slot gets group -1 and adds no choices; a LastParentOnly child of
                // it therefore records -1 as its terminal parent group.
                generatedGroups.Add(slot.Id, -1);
                continue;
            }

            // Slots are merged when their module sets are equal, regardless of listing order.
            var group = Groups.FindIndex(matched => matched.ModuleIds.SetEquals(slot.ModuleIds));
            if (group < 0) {
                group = Groups.Count;
                Groups.Add(new(slot.Id, slot.ModuleIds));
            }

            Groups[group].Include(slot.MinimumCopies, capacity);
            generatedGroups.Add(slot.Id, group);
            foreach (var id in slot.ModuleIds) {
                var module = content.ModelModules[id];
                // Single throws unless the module has exactly one socket with the slot's entry id.
                var entry = module.Sockets.Single(socket => socket.Id == slot.EntrySocketId);
                var choice = new ModelGrowthChoice(
                        module,
                        entry,
                        slot.ConnectAlongParentChain,
                        slot.Weight(id),
                        group);
                // Only choices offered on the parent's socket carry the terminal parent group;
                // continuation choices keep -1.
                var parentChoice = choice with {
                    TerminalParentGroup = slot.LastParentOnly ? generatedGroups[parent] : -1
                };
                foreach (var parentModule in slots[parent].ModuleIds) {
                    Add(parentModule, slot.ParentSocketId, parentChoice);
                }

                // When a slot allows several copies, each of its modules offers the same choice on
                // its continuation socket, so copies can chain from one another.
                if (slot.MaximumCopies > 1) {
                    foreach (var sibling in slot.ModuleIds) {
                        Add(sibling, slot.ContinuationSocketId, choice);
                    }
                }
            }
        }
    }

    internal void ChooseTargets(Random random, int moduleCount, Span<int> targets)
    {
        // The root is excluded from the count. Every group starts at its minimum, and room is the
        // capacity still free above those minimums.
        var remaining = moduleCount - 1;
        var room = 0;
        for (var index = 0; index < Groups.Count; index++) {
            targets[index] = Groups[index].Minimum;
            remaining -= targets[index];
            room += Groups[index].Maximum - targets[index];
        }

        while (remaining > 0) {
            // Each step draws one unit of free capacity uniformly, so a group's chance is
            // proportional to its free room. With free room 3 and 1 and a pick of 3, the first
            // group absorbs 3 and the second is incremented.
            var pick = random.Next(room);
            for (var index = 0; index < Groups.Count; index++) {
                var capacity = Groups[index].Maximum - targets[index];
                if (pick < capacity) {
                    ++targets[index];
                    break;
                }

                pick -= capacity;
            }

            --remaining;
            --room;
        }
    }

    private void Add(string module, string socket, ModelGrowthChoice choice)
    {
        var key = (module, socket);
        if (!ChoicesByConnection.TryGetValue(key, out var choices)) {
            choices = [];
            ChoicesByConnection.Add(key, choices);
        }

        // Contains compares choices by value, so an identical choice reaching the same module and
        // socket twice is stored once.
        if (!choices.Contains(choice)) {
            choices.Add(choice);
        }
    }
}

/// <summary>A concrete outgoing connection addressed by its parent index and socket.</summary>
internal readonly record struct ModelGrowthPort(int Parent, ModelSocketDefinition Socket);
