/*
 * Checks one building definition against the rest of the catalog and throws InvalidDataException,
 * naming the file and building, on the first rule it breaks. Plain bounds are checked first.
 * Feature, landmark, government form and faction references are then looked up through Find,
 * followed by the slot, landmark and effect rules. An upgrade is also held to its chain tier and
 * to the rules of the building it upgrades.
 */
using System.IO;

namespace Game.Content;

/// <summary>Building rules that reference the wider catalog: levels, features, shipyards
/// and chains.</summary>
internal static class BuildingContentRules {
    /// <summary>The highest shipyard tier a building definition may set.</summary>
    internal const int MaximumShipyardTier = 4;

    internal static void Validate(ContentCatalog content, BuildingDefinition definition, string file) {
        string source = $"{file} ['{definition.Id}']";
        if (!Enum.IsDefined(definition.Family)) {
            throw new InvalidDataException($"{source}: family must be a building family.");
        }
        if (definition.UpkeepPerTurn is < 0 or > 100000 || definition.ShipyardTier is < 0 or > MaximumShipyardTier
            || definition.MaximumPerProvince is < 0 or > 64) {
            throw new InvalidDataException($"{source}: use upkeepPerTurn 0-100000, shipyardTier 0-{MaximumShipyardTier} and maximumPerProvince 0-64.");
        }
        // Settlement levels are indices into a development's level list, so 0 is the lowest
        // allowed and maximumLevel the highest.
        int maximumLevel = MaximumLevel(content);
        if (definition.RequiredSettlementLevel < 0 || definition.RequiredSettlementLevel > maximumLevel) {
            throw new InvalidDataException($"{source}: requiredSettlementLevel must be 0 to {maximumLevel}, a settlement level index.");
        }
        if (definition.RequiredFeatureId is { } featureId) {
            content.PlanetFeatures.Find(featureId, source + " requiredFeatureId");
        }
        if (definition.RequiredLandmarkId is { } landmarkId) {
            content.Landmarks.Find(landmarkId, source + " requiredLandmarkId");
        }
        if (definition.RequiredGovernmentFormId is { } governmentFormId) {
            content.GovernmentForms.Find(governmentFormId, source + " requiredGovernmentFormId");
        }
        // A null list is rejected, and duplicates are found by ordinal comparison. An empty list
        // passes.
        if (definition.FactionIds is null
            || definition.FactionIds.Distinct(StringComparer.Ordinal).Count() != definition.FactionIds.Length) {
            throw new InvalidDataException($"{source}: factionIds must hold unique faction IDs.");
        }
        foreach (string factionId in definition.FactionIds) {
            content.Factions.Find(factionId, source + " factionIds");
        }
        // Together with the next check, this means a building uses no slot exactly when it names a
        // landmark.
        if (!definition.UsesSlot && definition.RequiredLandmarkId is null) {
            throw new InvalidDataException($"{source}: only a landmark's restoration steps (requiredLandmarkId) use no slot.");
        }
        if (definition.RequiredLandmarkId is not null
            && (definition.UsesSlot || definition.MaximumPerSystem != 1 || definition.ProvidesShipyard)) {
            throw new InvalidDataException($"{source}: a landmark's restoration step uses no slot, allows one per system and gives no shipyard.");
        }
        EffectRules.Validate(content, definition.Effects, EffectSource.Building, source);
        if (definition.UpgradesFromId is not { } predecessorId) {
            return;
        }
        BuildingDefinition predecessor = content.Buildings[predecessorId];
        int tier = BuildingChainRules.Tier(content, definition);
        // Each tier needs a settlement level one below its tier number, capped at the highest
        // level. With maximumLevel 3, tier 2 needs 1, tier 3 needs 2, and tiers 4 to 6 all need 3.
        if (definition.RequiredSettlementLevel < Math.Min(maximumLevel, tier - 1)) {
            throw new InvalidDataException(
                $"{source}: tier {tier} of its chain needs requiredSettlementLevel {Math.Min(maximumLevel, tier - 1)} or more.");
        }
        // string.Equals treats two nulls as equal, so a chain may leave the feature and landmark
        // out at every step.
        if (definition.RequiredSettlementLevel < predecessor.RequiredSettlementLevel
            || !string.Equals(definition.RequiredFeatureId, predecessor.RequiredFeatureId, StringComparison.Ordinal)
            || !string.Equals(definition.RequiredLandmarkId, predecessor.RequiredLandmarkId, StringComparison.Ordinal)
            || definition.UsesSlot != predecessor.UsesSlot
            || definition.MaximumPerProvince != predecessor.MaximumPerProvince) {
            throw new InvalidDataException(
                $"{source}: an upgrade keeps the feature, landmark, slot and province rules of '{predecessorId}' and needs at least its settlement level.");
        }
        // Only an upgrade of a shipyard must raise the tier. For example, a predecessor at
        // shipyardTier 2 leaves only 3 or 4, since MaximumShipyardTier is 4.
        if (predecessor.ProvidesShipyard && definition.ShipyardTier <= predecessor.ShipyardTier) {
            throw new InvalidDataException($"{source}: a shipyard upgrade raises the shipyard tier above {predecessor.ShipyardTier}.");
        }
    }

    /// <summary>The highest settlement level any campaign's development defines; 3 when
    /// no development defines one above 0.</summary>
    internal static int MaximumLevel(ContentCatalog content) {
        int maximum = 0;
        // A development with 5 levels gives index 4. An empty level list gives -1, which the
        // running maximum of 0 absorbs, so the fallback of 3 also covers developments with a
        // single level.
        foreach (ContentEntry<CampaignDefinition> campaign in content.Campaigns.Entries) {
            if (campaign.Definition.Development is { } development) {
                maximum = Math.Max(maximum, development.Levels.Length - 1);
            }
        }
        return maximum > 0 ? maximum : 3;
    }
}
