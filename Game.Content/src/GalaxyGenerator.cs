/*
 * Builds a campaign's galaxy in one fixed order. It first checks the layout's numeric limits and
 * planet list. It then optionally expands, selects and lays out systems from the seed, and runs
 * resource, place, planet, visual, placement, building-site, arrival and asteroid steps. After
 * layout, each step receives the campaign fetched again from the catalog by ID, so that catalog
 * entry is the shared state and step order matters. Placement runs once without starbase rooms; if
 * reservations result, a snapshot is restored and placement runs again with the rooms found.
 */
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>Fills campaign galaxy IDs, systems, orbits, moons, and unit
/// arrivals, then runs the final arrival checks.</summary>
internal static class GalaxyGenerator
{
    internal static void Generate(
        ContentCatalog content, CampaignDefinition campaign, int? seed)
    {
        var expected = campaign.GalaxyLayout.PlanetIds;
        float siteGap = campaign.GalaxyLayout.BuildingSiteGap;
        // float.IsFinite is tested first because NaN fails every comparison and would otherwise
        // pass both range checks; the same pattern guards the other two floats.
        if (!float.IsFinite(siteGap) || siteGap < 0f || siteGap > 1000f)
        {
            throw new InvalidDataException(
                $"Campaign '{campaign.Id}': buildingSiteGap must be between " +
                "zero and 1000.");
        }

        // Duplicates show up as an ordinal distinct count smaller than the length, so IDs that
        // differ only in case count as distinct.
        if (expected == null ||
            expected.Length > 1024 ||
            expected.Distinct(System.StringComparer.Ordinal).Count() != expected.Length)
        {
            throw new InvalidDataException(
                $"Campaign '{campaign.Id}': galaxy planetIds must contain at " +
                "most 1024 unique IDs.");
        }

        foreach (var identifier in expected)
            content.Planets.Find(identifier, $"{campaign.Id} galaxyLayout.planetIds");

        float ratio = campaign.GalaxyLayout.BackgroundScatterRatio;
        if (!float.IsFinite(ratio) || ratio < 0f || ratio > 1f)
        {
            throw new InvalidDataException(
                $"Campaign '{campaign.Id}': galaxyLayout.backgroundScatterRatio " +
                "must be between zero and one.");
        }

        float orbitClearance = campaign.GalaxyLayout.MoonOrbitClearance;
        if (!float.IsFinite(orbitClearance) ||
            orbitClearance < 0f || orbitClearance > 1000f)
        {
            throw new InvalidDataException(
                $"Campaign '{campaign.Id}': galaxyLayout.moonOrbitClearance " +
                "must be between zero and 1000.");
        }

        // Sandbox campaigns and layouts with fixed province centres skip expansion, selection and
        // layout and go on with the campaign as given; the next statement tests the same
        // condition.
        var selected = campaign.Sandbox == null &&
            !campaign.GalaxyLayout.FixedProvinceCenters
            ? GalaxySystemSelection.Generate(
                GalaxySystemGeneration.Expand(content, campaign, seed), seed)
            : campaign;
        var generated = campaign.Sandbox == null &&
            !campaign.GalaxyLayout.FixedProvinceCenters
            ? GalaxyLayoutGenerator.Generate(selected, seed)
            : selected;

        // The background generator runs only when no visual generation set is named, the case in
        // which the visual steps below are skipped.
        if (generated.GalaxyLayout?.VisualGenerationId == null)
            GalaxyBackgroundGenerator.Generate(content, generated);

        GalaxyResourceGenerator.Generate(content, generated);
        // From here each step reads the campaign back from the catalog by ID instead of the local
        // records, so it works on whatever the previous step left there.
        GalaxyPlaces.Generate(content, content.Campaigns[campaign.Id]);
        // Planet variation runs twice, with false here and with true after the visual steps.
        GalaxyPlanetVariation.Generate(
            content, content.Campaigns[campaign.Id], false);
        if (generated.GalaxyLayout?.VisualGenerationId is string systemsId)
        {
            GalaxySystemObjects.Generate(
                content, content.Campaigns[campaign.Id],
                content.VisualGeneration[systemsId].Systems);
            GalaxyCelestialGeneration.Generate(
                content, content.Campaigns[campaign.Id],
                content.VisualGeneration[systemsId]);
            GalaxyEnvironmentGeneration.Generate(
                content, content.Campaigns[campaign.Id],
                content.VisualGeneration[systemsId]);
            GalaxyDustGeneration.Generate(
                content, content.Campaigns[campaign.Id],
                content.VisualGeneration[systemsId].Dust);
            GalaxyStarbaseGeneration.Generate(
                content, content.Campaigns[campaign.Id],
                content.VisualGeneration[systemsId].Materials);
        }
        GalaxyPlanetVariation.Generate(
            content, content.Campaigns[campaign.Id], true);
        // Keep the campaign and its scenes so placement can be redone from
        // this state once starbase reservations are known.
        var campaignWithResources = content.Campaigns[campaign.Id];
        var mapScenes = content.MapScenes.Entries
            .Where(entry => entry.Definition.CampaignId == campaign.Id)
            .Select(entry => entry.Definition)
            .ToArray();
        string? visualId = generated.GalaxyLayout?.VisualGenerationId;
        Place(content, campaign.Id, visualId, null);

        var reserved = GalaxyStarbaseReservations.Generate(
            content, content.Campaigns[campaign.Id], null);
        // An empty result keeps the first pass. Otherwise the snapshot campaign and scenes
        // overwrite the placed ones, so the second pass starts from the pre-placement state rather
        // than on top of the first; then placement and reservation rerun with the found rooms.
        if (reserved.Length != 0)
        {
            content.Campaigns.ReplaceGenerated(campaignWithResources);
            foreach (var scene in mapScenes)
                content.MapScenes.ReplaceGenerated(scene);

            var rooms = GalaxyStarbaseRoom.Find(
                content, campaignWithResources, reserved);

            Place(content, campaign.Id, visualId, rooms);
            GalaxyStarbaseReservations.Generate(content, content.Campaigns[campaign.Id], rooms);
        }
        GalaxyBuildingSites.Generate(content, content.Campaigns[campaign.Id]);
        GalaxyFleetArrivalPlacement.ValidateFinal(
            content, content.Campaigns[campaign.Id]);
        // Asteroids come last, after the final arrival check, and only with a visual generation
        // set.
        if (generated.GalaxyLayout?.VisualGenerationId is string asteroidsId)
        {
            GalaxyAsteroidGeneration.Generate(
                content, content.Campaigns[campaign.Id],
                content.VisualGeneration[asteroidsId].Asteroids);
        }
    }

    private static void Place(
        ContentCatalog content, string campaignId, string? visualId,
        CampaignClearanceSphere?[]? rooms)
    {
        // Orbit placement is skipped without a visual set; moons, objects and fleet arrivals
        // follow in that order, and the rooms reach every step except moons.
        if (visualId != null)
        {
            GalaxyOrbitPlacement.Generate(
                content, content.Campaigns[campaignId],
                content.VisualGeneration[visualId], rooms);
        }

        GalaxyMoonPlacement.Generate(content, content.Campaigns[campaignId]);
        GalaxyObjectPlacement.Generate(
            content, content.Campaigns[campaignId], rooms);
        GalaxyFleetArrivalPlacement.Generate(
            content, content.Campaigns[campaignId], rooms);
    }
}
