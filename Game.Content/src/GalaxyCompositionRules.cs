/*
 * Checks a campaign's galaxy layout and throws InvalidDataException with a locator naming the
 * source, campaign and field. It does nothing without a layout. Otherwise it checks resource rules
 * and home resources, then unowned-system settings. Only when a visual generation is named does it
 * also require unowned systems and expanded building sites, map-site models on buildings, and
 * distribution and deposit-planet entries for every referenced resource.
 */
namespace Game.Content;

internal static class GalaxyCompositionRules
{
    internal static void Validate(ContentCatalog content, CampaignDefinition campaign, string source)
    {
        var layout = campaign.GalaxyLayout;
        if (layout is null)
        {
            return;
        }
        var locator = $"{source} [{campaign.Id}] galaxyLayout";
        if (layout.ResourceDistribution is null
            || layout.ResourceDistribution.Any(rule => rule is null)
            || layout.StartingResourceIds is null)
        {
            throw new InvalidDataException($"{locator}: provide resourceDistribution and startingResourceIds arrays without null entries.");
        }
        // Duplicates are detected by ordinal, case-sensitive comparison.
        if (layout.ResourceDistribution.Select(rule => rule.ResourceId).Distinct(StringComparer.Ordinal).Count()
            != layout.ResourceDistribution.Length)
        {
            throw new InvalidDataException($"{locator}: resourceDistribution requires unique resource IDs.");
        }
        foreach (var rule in layout.ResourceDistribution)
        {
            // Find receives a field locator for its lookup; its result is discarded.
            content.Resources.Find(rule.ResourceId, $"{locator} resourceDistribution.resourceId");
            // All bounds are inclusive. Example: 0 systemsPerDeposit or 21 startingTravelTurns is
            // rejected.
            if (rule.MinimumDeposits is < 0 or > 1000 || rule.SystemsPerDeposit is < 1 or > 1000
                || rule.StartingTravelTurns is < 0 or > 20)
            {
                throw new InvalidDataException(
                    $"{locator}: '{rule.ResourceId}' needs 0–1000 minimumDeposits, 1–1000 systemsPerDeposit and 0–20 startingTravelTurns.");
            }
        }
        GalaxyHomeResources.Validate(content, layout, locator);
        if (layout.UnownedSystems is { } unowned)
        {
            unowned.IncomePerTurn.Validate(locator, "unownedSystems.incomePerTurn",
                0, 1000000);
            var shipyard = content.Buildings.Find(unowned.ShipyardBuildingId,
                $"{locator} unownedSystems.shipyardBuildingId").Definition;
            if (!shipyard.ProvidesShipyard || shipyard.MapSite is null)
            {
                throw new InvalidDataException(
                    $"{locator}: unownedSystems.shipyardBuildingId needs a shipyard building with mapSite model choices.");
            }
            // This is where a nonempty planetIds pool is required.
            if (layout.VisualGenerationId is null || layout.PlanetIds.Length == 0)
            {
                throw new InvalidDataException(
                    $"{locator}: unownedSystems requires visualGenerationId and a nonempty planetIds pool.");
            }
        }
        if (layout.VisualGenerationId is not { } visualId)
        {
            return;
        }
        // A visual generation demands unowned systems, so it also passes through the planetIds and
        // shipyard checks above.
        if (layout.UnownedSystems is null || !layout.ExpandBuildingSites)
        {
            throw new InvalidDataException($"{locator}: visual generation requires unownedSystems and expandBuildingSites for generated holdings and facilities.");
        }
        var visual = content.VisualGeneration.Find(visualId,
            $"{locator} visualGenerationId").Definition;
        foreach (var building in content.Buildings.Entries)
        {
            // Buildings that require a landmark are exempt from needing mapSite.
            if (building.Definition.MapSite is null && building.Definition.RequiredLandmarkId is null)
            {
                throw new InvalidDataException($"{building.Source}: '{building.Definition.Id}' needs mapSite model choices for campaign '{campaign.Id}'.");
            }
        }
        // Joins resources from systems, distribution rules and starting IDs. Distribution
        // resources pass the first test trivially, so it matters only for the other two sources.
        foreach (var resource in campaign.Systems
            .SelectMany(system => system.ResourceIds)
            .Concat(layout.ResourceDistribution.Select(rule => rule.ResourceId))
            .Concat(layout.StartingResourceIds)
            .Distinct(StringComparer.Ordinal))
        {
            if (!layout.ResourceDistribution.Any(rule => rule.ResourceId == resource))
            {
                throw new InvalidDataException(
                    $"{locator}: add resourceDistribution for '{resource}' before replacing authored unowned compositions.");
            }
            if (!visual.Systems.DepositPlanetIds.ContainsKey(resource))
            {
                throw new InvalidDataException($"{locator}: '{visualId}' needs systems.depositPlanetIds for '{resource}'.");
            }
        }
    }
}
