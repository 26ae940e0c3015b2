namespace Game.Content;

/// <summary>The rules of the building chains: a building may <c>UpgradesFromId</c>
/// another. A chain holds at most <see cref="MaximumTiers"/> buildings.</summary>
internal static class BuildingChainRules {
    internal const int MaximumTiers = 6;

    /// <summary>Rejects a bad chain link; a plain building needs nothing further.</summary>
    internal static void Validate(
        ContentCatalog content, BuildingDefinition definition, string source) {
        // A building with no predecessor is a chain root and has no link to check.
        if (definition.UpgradesFromId is not { } predecessorId) {
            return;
        }
        BuildingDefinition predecessor = content.Buildings.Find(
            predecessorId,
            $"{source} [{definition.Id}] upgradesFromId").Definition;
        // Both ends of a link must allow one per system and share shipyard, capital and deposit
        // needs. Building slots may stay equal or grow along the chain but never shrink.
        if (predecessor.Id == definition.Id
            || definition.MaximumPerSystem != 1
            || predecessor.MaximumPerSystem != 1
            || definition.ProvidesShipyard != predecessor.ProvidesShipyard
            || definition.RequiresCapital != predecessor.RequiresCapital
            || !string.Equals(definition.RequiredResourceId, predecessor.RequiredResourceId, StringComparison.Ordinal)
            || definition.BuildingSlotsAdded < predecessor.BuildingSlotsAdded) {
            throw new InvalidDataException(
                $"{source}: '{definition.Id}' cannot upgrade '{predecessor.Id}'. Both need maximumPerSystem 1 and the same "
                + "shipyard, capital and deposit needs; the upgrade adds at least the same building slots.");
        }
        // Reaching the chain's root checks it ends and does not loop: the load
        // fails on a chain longer than MaximumTiers buildings.
        Root(content, definition, source);
    }

    /// <summary>The building a chain starts from.</summary>
    internal static BuildingDefinition Root(
        ContentCatalog content, BuildingDefinition definition, string source = "") {
        BuildingDefinition root = definition;
        // Steps counts the buildings seen so far, the start included. Reaching MaximumTiers with a
        // predecessor still left throws, so a chain of 6 passes and a 7th link or a loop fails.
        int steps = 1;
        while (root.UpgradesFromId is { } predecessorId) {
            if (steps >= MaximumTiers) {
                throw new InvalidDataException($"{source}: the building chain of '{definition.Id}' loops or has more than {MaximumTiers} buildings.");
            }
            // The indexer is used without Find, so predecessors are expected to be resolvable
            // here.
            root = content.Buildings[predecessorId];
            steps++;
        }
        return root;
    }

    /// <summary>How many buildings the chain holds; one for a plain building.</summary>
    internal static int Tier(ContentCatalog content, BuildingDefinition definition) {
        int tier = 1;
        BuildingDefinition step = definition;
        // Stops counting at MaximumTiers, so a looping chain returns 6 instead of spinning
        // forever.
        while (step.UpgradesFromId is { } predecessorId && tier < MaximumTiers) {
            step = content.Buildings[predecessorId];
            tier++;
        }
        return tier;
    }
}
