/*
 * Normalize rewrites each campaign so that systems flagged with hasShipyard list the single
 * shipyard-providing building in startingBuildingIds, and stores the result through
 * ReplaceGenerated. Validate then walks one system's startingBuildingIds in order and counts
 * slots, per-system limits, shipyards and chain roots as it goes. Slots that earlier starters add
 * count toward later entries.
 */
namespace Game.Content;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>Converts a selected shipyard start into explicit building placements.</summary>
internal static class CampaignStartingBuildings
{
    internal static void Normalize(ContentCatalog content)
    {
        // The entries are copied first because the loop body calls ReplaceGenerated on the same
        // catalog.
        foreach (var entry in content.Campaigns.Entries.ToArray())
        {
            var campaign = entry.Definition;
            if (campaign.Systems is null)
            {
                throw new InvalidDataException(
                    $"{entry.Source}: '{campaign.Id}' needs a systems array.");
            }
            // ToArray gives a new array, so replacing elements below does not write into the
            // campaign's own systems array.
            var systems = campaign.Systems.ToArray();
            for (var index = 0; index < systems.Length; index++)
            {
                var system = systems[index];
                if (system is null || system.StartingBuildingIds is null)
                {
                    throw new InvalidDataException(
                        $"{entry.Source}: system {index} needs a system definition and a startingBuildingIds array.");
                }
                if (!system.HasShipyard)
                    continue;
                if (system.StartingBuildingIds.Length != 0)
                {
                    throw new InvalidDataException(
                        $"{entry.Source}: '{system.Id}' mixes hasShipyard with startingBuildingIds. Use startingBuildingIds only.");
                }
                string? shipyardId = null;
                // Exactly one shipyard-providing building may exist across all buildings: with
                // none the next check throws, and with two the second one found throws here.
                foreach (var building in content.Buildings.Entries)
                {
                    if (!building.Definition.ProvidesShipyard)
                        continue;
                    if (shipyardId is not null)
                    {
                        throw new InvalidDataException(
                            $"{entry.Source}: '{system.Id}' has multiple possible starting shipyards. Replace hasShipyard with an explicit startingBuildingIds entry.");
                    }
                    shipyardId = building.Definition.Id;
                }
                if (shipyardId is null)
                {
                    throw new InvalidDataException(
                        $"{entry.Source}: '{system.Id}' needs a building with providesShipyard for hasShipyard.");
                }
                // The record copy clears HasShipyard, so if Normalize runs again this system is
                // skipped at the hasShipyard check.
                systems[index] = system with
                {
                    HasShipyard = false,
                    StartingBuildingIds = [shipyardId]
                };
            }
            // Every campaign is replaced, including those with no shipyard systems.
            content.Campaigns.ReplaceGenerated(campaign with { Systems = systems });
        }
    }

    internal static void Validate(
        ContentCatalog content,
        CampaignDefinition campaign,
        CampaignSystemDefinition system,
        string source)
    {
        // A BuildingSlots of 0 stands for the maximum; otherwise the first development level's
        // added slots are included, so 3 slots plus 1 added gives 4.
        var baseSlots = system.BuildingSlots == 0
            ? CampaignSystemDefinition.MaximumBuildingSlots
            : system.BuildingSlots
                + (campaign.Development?.Levels[0].BuildingSlotsAdded ?? 0);
        var starterUse = new Dictionary<string, int>(StringComparer.Ordinal);
        var starterRoots = new HashSet<string>(StringComparer.Ordinal);
        var anyShipyard = false;
        for (var index = 0; index < system.StartingBuildingIds.Length; index++)
        {
            var id = system.StartingBuildingIds[index];
            var definition = content.Buildings.Find(
                id,
                source + " startingBuildingIds").Definition;
            // A building not yet in starterUse reads as 0 uses.
            starterUse.TryGetValue(definition.Id, out var used);
            var usesFinalLocationSlot = definition.UsesSlot;
            // The entry at a given index needs that index below the current slot count, capped at
            // the maximum: with baseSlots 2, a first starter that adds 1 lets index 2 pass. Each
            // starter must also occupy a slot, stay within its per-system limit and be the only
            // shipyard. It may not need a feature or landmark, and it must have its capital and
            // deposit if it requires them. A second starter from the same chain root makes Add
            // return false.
            if (index >= Math.Min(baseSlots, CampaignSystemDefinition.MaximumBuildingSlots) || used >= definition.MaximumPerSystem
                || (definition.ProvidesShipyard && anyShipyard)
                || (definition.RequiresCapital && !campaign.Provinces.Any(
                    province => province.CapitalSystemId == system.Id))
                || (definition.RequiredResourceId is not null && !system.ResourceIds.Contains(
                    definition.RequiredResourceId, StringComparer.Ordinal))
                || definition.RequiredFeatureId is not null
                || definition.RequiredLandmarkId is not null
                || !usesFinalLocationSlot
                || !starterRoots.Add(
                    BuildingChainRules.Root(content, definition, source).Id))
            {
                throw new InvalidDataException(
                    $"{source}: '{system.Id}' has an invalid startingBuildingIds entry '{definition.Id}'. Check slots, limits, building chains, capital status and deposits; a start cannot use a feature or landmark building.");
            }
            // The counters change only after an entry passes, so later entries are checked against
            // the starters before them.
            starterUse[definition.Id] = used + 1;
            baseSlots += definition.BuildingSlotsAdded;
            anyShipyard |= definition.ProvidesShipyard;
        }
    }
}
