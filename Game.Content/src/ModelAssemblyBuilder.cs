/*
 * Expands a model's assembly slots into placed module instances, then hands them to
 * ModelAssemblyGeometry.Flatten to get the resulting model definition. One seeded Random drives
 * every copy count and module choice, so the same seed, model id and catalog give the same layout.
 * Slots are handled in declaration order, and a child slot attaches only to parent instances
 * created before it. The tuple context is passed by ref to AddSlot and shares the catalog, the
 * Random, the growing instance list and the error-message data.
 */
using System.Numerics;

namespace Game.Content;

internal static class ModelAssemblyBuilder
{
    internal static ModelDefinition Build(
        ContentCatalog content,
        ModelDefinition model,
        string sourceFile,
        int? seed)
    {
        (ContentCatalog content, Random random, List<ModelAssemblyInstance> instances,
            string sourceFile, ModelDefinition model) context = (content, null!, null!, sourceFile, model);
        // The assembly is dereferenced without a check, so callers must pass a model that has one.
        var definition = context.model.Assembly!;
        unchecked
        {
            // This is an FNV-1a style hash: the seed is folded into the offset basis, and then
            // each character of the id is XORed in and multiplied. unchecked lets the multiply
            // wrap. An explicit seed argument takes priority over the definition's seed.
            var value = (int)2166136261u ^ (seed ?? definition.Seed);
            foreach (var character in context.model.Id) value = (value ^ character) * 16777619;
            context.random = new Random(value);
        }
        context.instances = new List<ModelAssemblyInstance>(128);
        foreach (var slot in definition.Slots)
        {
            // Only instances that existed before this slot act as parents, so copies added in this
            // pass are not scanned as parents.
            var before = context.instances.Count;
            if (slot.ParentSlotId is null)
            {
                AddSlot(-1, slot, null, ref context);
                continue;
            }
            var parentStart = 0;
            // With LastParentOnly, only the newest matching parent gets copies. If no match is
            // found, parentStart stays 0 and the scan below finds no matches anyway.
            if (slot.LastParentOnly)
                for (var index = before - 1; index >= 0; index--)
                    if (context.instances[index].SlotId == slot.ParentSlotId)
                    {
                        parentStart = index;
                        break;
                    }
            for (var parent = parentStart; parent < before; parent++)
            {
                if (context.instances[parent].SlotId != slot.ParentSlotId) continue;
                // Random.Next excludes its upper bound, so adding 1 makes the maximum reachable.
                // For example, min 1 and max 3 gives 1, 2 or 3 copies.
                var copies = context.random.Next(slot.MinimumCopies, slot.MaximumCopies + 1);
                var current = parent;
                // The copies form a chain. The first copy attaches to the parent through
                // ParentSocketId, and each later copy attaches to the copy before it through
                // ContinuationSocketId.
                for (var index = 0; index < copies; index++)
                    current = AddSlot(current, slot, index == 0 ? slot.ParentSocketId : slot.ContinuationSocketId, ref context);
            }
        }
        return ModelAssemblyGeometry.Flatten(context.model, context.instances);
    }

    private static int AddSlot(
        int parent,
        ModelAssemblySlotDefinition slot,
        string? socketId,
        ref (ContentCatalog content, Random random, List<ModelAssemblyInstance> instances,
            string sourceFile, ModelDefinition model) context)
    {
        // Module selection uses the shared Random, so it also depends on the seed.
        var module = context.content.ModelModules[slot.SelectModule(context.random)];
        var parentInstance = parent < 0 ? default : context.instances[parent];
        var parentSocket = parent < 0 ? null
            : parentInstance.Module.Sockets.Single(socket => socket.Id == socketId);
        var entrySocket = parent < 0 ? null
            : module.Sockets.Single(socket => socket.Id == slot.EntrySocketId);
        var instance = ModelAssemblyGeometry.Place(
            module, slot.Id, parent, parentInstance, parentSocket, entrySocket, null, null);
        // The new instance is tested against every placed instance except its parent. With
        // ConnectAlongParentChain, it also skips instances that IsAncestor reports for the parent.
        for (var index = 0; index < context.instances.Count; index++)
        {
            if (index == parent || (slot.ConnectAlongParentChain &&
                ModelAssemblyGeometry.IsAncestor(context.instances, index, parent))) continue;
            var other = context.instances[index];
            if (ModelAssemblyGeometry.Overlaps(instance.Bounds, other.Bounds, .02f))
                throw new InvalidDataException(
                    $"{context.sourceFile}: assembly '{context.model.Id}' slot '{slot.Id}' module " +
                    $"'{module.Id}' overlaps '{other.SlotId}' module '{other.Module.Id}'. Correct its " +
                    "bounds, sockets, or choices.");
        }
        // The check runs before the add, so at most 128 instances are kept, and placing a 129th
        // throws.
        if (context.instances.Count >= 128)
            throw new InvalidDataException($"{context.sourceFile}: assembly '{context.model.Id}' " +
                "exceeds 128 modules.");
        context.instances.Add(instance);
        // The returned index becomes the parent for the next copy in the chain.
        return context.instances.Count - 1;
    }
}
