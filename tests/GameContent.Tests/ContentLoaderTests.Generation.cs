/*
 * Tests the generation that runs while content loads: a campaign galaxy made from a setup, the
 * sandbox preview with its factions' ethics, and a ship class built from a kit. Each test writes
 * the mods it needs as JSON documents and loads the base with them. The two galaxy tests derive a
 * setup from a first load and pass it to a second load, which is the one that generates. The
 * campaign test takes its extra content from PlacesMod, and its assertions count on that mod's
 * numbers.
 */
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Nodes;
using Game.Content;

namespace GameContent.Tests;

/// <summary>The generation jobs: a new game's galaxy, the sandbox preview and a ship class.</summary>
public sealed partial class ContentLoaderTests
{
    [Fact]
    public void ACampaignGalaxyFromASeedPlacesEverythingApartAndRepeats()
    {
        string[] mods = [PlacesMod()];
        // The setup comes from a load without one. The same setup object goes into both generating
        // loads, which is what makes their results comparable.
        var setup = GameSetupRules.Default(ContentLoader.Load(Base, mods), Frontier, 41)!;
        var game = ContentLoader.Load(Base, mods, setup: setup);
        var campaign = game.Campaigns[Frontier];
        var scene = game.MapScenes.Entries.Single(entry => entry.Definition.CampaignId == Frontier).Definition;

        Assert.InRange(campaign.Systems.Length, 6, 8);
        // Sorting both lists and comparing them means every system sits in exactly one province,
        // and no province names a system that does not exist.
        Assert.Equal(campaign.Systems.Select(system => system.Id).Order(), campaign.Provinces.SelectMany(province => province.SystemIds).Order());
        // The mod's rich and barren features move slot counts by one either way, and the count
        // must still stay in this range.
        Assert.All(campaign.Systems, system => Assert.InRange(system.BuildingSlots, 1, 12));
        Assert.Contains(campaign.Systems, system => system.FeatureIds.Length > 0);
        Assert.Single(campaign.Systems, system => system.LandmarkId == "made.landmark.gate");
        // The mod's resource distribution asks for at least two ore deposits.
        Assert.InRange(campaign.Systems.Count(system => system.ResourceIds.Contains("made.resource.ore")), 2, campaign.Systems.Length);
        Assert.All(campaign.Systems, system => Assert.StartsWith(Frontier + ".", system.PlanetId));
        // Every solid body and structure of a system keeps clear of its world and of each other.
        foreach (var system in campaign.Systems)
        {
            // Object offsets are relative to their system, so each object is placed at the
            // system's position plus its offset.
            var origin = new Vector3(system.Position.X, system.Position.Y, system.Position.Z);
            // Only solid things count here: objects that are invisible, markers, or marked by
            // GalaxyObjectPlacement.Piece are left out. The world itself is put first, as a sphere
            // at the system's centre with its world radius.
            var spheres = scene.Objects.Where(item => item.SystemId == system.Id && item.Opacity > 0 && item.Role != MapObjectRole.Marker && !GalaxyObjectPlacement.Piece(item))
                .Select(item => (item.Id, Sphere: new CampaignClearanceSphere(origin + new Vector3(item.Offset.X, item.Offset.Y, item.Offset.Z), CampaignMapClearance.ObjectRadius(game, item))))
                .Prepend((system.Id, Sphere: new CampaignClearanceSphere(origin, CampaignMapClearance.WorldRadius(game.Planets[system.PlanetId], scene.PlanetDiameter)))).ToArray();
            // Each pair is checked once. Shrinking the second radius by 0.01 lets spheres that
            // merely touch, or differ only by float rounding, pass; the clearance tests likewise
            // count touching as clear.
            for (var a = 0; a < spheres.Length; a++)
                for (var b = a + 1; b < spheres.Length; b++)
                    Assert.False(spheres[a].Sphere.Overlaps(spheres[b].Sphere.Position, spheres[b].Sphere.Radius - 0.01f), $"{spheres[a].Id} overlaps {spheres[b].Id}");
        }

        var again = ContentLoader.Load(Base, mods, setup: setup);
        // Comparing the JSON text checks every nested value of the two loads, so the same setup
        // must give the same galaxy and the same map scene.
        Assert.Equal(JsonSerializer.Serialize(campaign), JsonSerializer.Serialize(again.Campaigns[Frontier]));
        Assert.Equal(JsonSerializer.Serialize(scene), JsonSerializer.Serialize(again.MapScenes[scene.Id]));
    }

    [Fact]
    public void ASandboxPreviewGivesSystemsProvincesAndHomesAndItsEmpiresDrawTheirEthics()
    {
        // One definition for each EthicAxis name, so every axis the enum has is present. Every
        // text key points at made.ethic, which the mod's text file defines.
        var axes = new JsonArray([.. Enum.GetNames<EthicAxis>().Select(axis => JsonNode.Parse($$"""
            { "axis": "{{axis}}", "nameKey": "made.ethic", "positiveNameKey": "made.ethic", "strongPositiveNameKey": "made.ethic", "negativeNameKey": "made.ethic",
              "strongNegativeNameKey": "made.ethic", "positiveDescriptionKey": "made.ethic", "negativeDescriptionKey": "made.ethic", "shifts": [], "positiveRules": {}, "negativeRules": {} }
            """))]);
        // A point budget of three, the number each drawn faction is checked against.
        var ethics = new JsonObject { ["schemaVersion"] = 1, ["ethics"] = new JsonArray(new JsonObject
            { ["id"] = EthicRulesDefinition.CampaignId, ["axes"] = axes, ["noneNameKey"] = "made.ethic", ["pointBudget"] = 3 }) };
        string[] mods = [Mod("made.ethics", ("ethics.json", ethics.ToJsonString()), ("text/en/ethics.json", """{ "schemaVersion": 1, "text": { "made.ethic": "Ethic" } }"""))];
        var content = ContentLoader.Load(Base, mods);
        var setup = GameSetupRules.Default(content, Sandbox, 5)!;

        var preview = SandboxGeneration.Preview(content, setup, null);
        Assert.NotEmpty(preview.Systems);
        Assert.All(preview.Systems, system => Assert.InRange(system.Province, 0, preview.Provinces.Length - 1));
        Assert.All(preview.Provinces, province => Assert.True(province.Boundary.Length >= 3));
        // The preview must hold one empire home for each empire the setup asks for.
        Assert.Equal(setup.Galaxy!.EmpireCount, preview.Homes.Count(home => home.Role == FactionRole.Empire));

        // Each generated faction spends the whole point budget, at most two points on an axis.
        var game = ContentLoader.Load(Base, mods, setup: setup);
        // Ethics are read from each AI policy's personality in the campaign generated by the full
        // load.
        var drawn = game.Campaigns[Sandbox].Ai.Select(policy => policy.Personality.Ethics).ToArray();
        Assert.NotEmpty(drawn);
        Assert.All(drawn, held => Assert.True(held!.IsValid(3) && held.Points == 3, held.ToString()));
    }

    [Fact]
    public void AShipClassFromTheKitHasItsHullAndEnginesFitted()
    {
        var content = ContentLoader.Load(Base, []);
        var faction = content.Factions.Entries.First().Definition;
        var kit = content.ShipKits.Entries.First().Definition;
        // GenerateShipClass gives back the id of the model it made, which is then looked up among
        // the content's models.
        var model = content.Models[content.GenerateShipClass(faction.Id, content.Ships.Entries.First().Definition.Id, 3, null)];
        // Parts are matched to the first kit's hull modules through the source model they were
        // built from; engines are matched the same way on the next line.
        Assert.Contains(model.Parts, part => kit.Hulls.Any(hull => part.SourceModelId == content.ModelModules[hull].SourceModelId));
        Assert.Contains(model.Parts, part => kit.Engines.Any(engine => part.SourceModelId == content.ModelModules[engine].SourceModelId));
        Assert.NotEmpty(model.Engines);
    }

    private const string Sandbox = "twspace.campaign.sandbox";
    private const string Frontier = "twspace.campaign.frontier";

    /// <summary>
    /// The base's frontier campaign with what the base leaves out: features on its planet kind, a
    /// distributed resource and a landmark with its restoration building.
    /// </summary>
    private string PlacesMod()
    {
        // The frontier campaign gets a resource distribution for ore with at least two deposits,
        // and a landmark rule of one landmark per four to five systems.
        var frontier = Definition("campaigns.json", "campaigns", Frontier);
        frontier["galaxyLayout"]!["resourceDistribution"] = JsonNode.Parse("""[{ "resourceId": "made.resource.ore", "minimumDeposits": 2, "systemsPerDeposit": 3, "startingTravelTurns": 0 }]""");
        frontier["places"] = JsonNode.Parse("""{ "systemsPerLandmark": { "minimum": 4, "maximum": 5 }, "landmarkStartDistance": 0, "landmarkSpacing": 0 }""");
        var kind = Definition("ships.json", "planetKinds", "twspace.planet-kind.terran");
        // Veins, the only feature that carries ore, weighs ten times as much as either of the
        // other two.
        kind["features"] = JsonNode.Parse("""[{ "featureId": "made.feature.rich", "weight": 5 }, { "featureId": "made.feature.barren", "weight": 5 }, { "featureId": "made.feature.veins", "weight": 50 }]""");
        var visual = Definition("ships.json", "visualGeneration", "twspace.visual.standard");
        // Gives ore the terran planet as its deposit planet.
        visual["systems"]!["depositPlanetIds"] = JsonNode.Parse("""{ "made.resource.ore": ["twspace.planet.terran"] }""");
        // Declares every id that the edited definitions refer to: the ore, the three features, the
        // landmark with its structure, and the building that requires that landmark.
        var document = JsonNode.Parse("""
            {
              "schemaVersion": 1,
              "resources": [{ "id": "made.resource.ore", "nameKey": "made.ore" }],
              "planetFeatures": [
                { "id": "made.feature.rich", "nameKey": "made.rich", "descriptionKey": "made.rich", "slotsAdded": 1, "excludedFeatureIds": ["made.feature.barren"] },
                { "id": "made.feature.barren", "nameKey": "made.barren", "descriptionKey": "made.barren", "slotsAdded": -1 },
                { "id": "made.feature.veins", "nameKey": "made.veins", "descriptionKey": "made.veins", "resourceIds": ["made.resource.ore"] }
              ],
              "landmarks": [{ "id": "made.landmark.gate", "nameKey": "made.gate", "descriptionKey": "made.gate",
                "placement": {}, "structure": { "modelIds": ["twspace.model.yard"], "pieces": { "minimum": 1, "maximum": 3 }, "diameter": 100 } }],
              "buildings": [{ "id": "made.building.gate", "nameKey": "made.gate", "family": "Naval", "cost": 100, "turns": 2, "incomePerTurn": 0,
                "usesSlot": false, "maximumPerSystem": 1, "requiredLandmarkId": "made.landmark.gate" }]
            }
            """)!;
        // The edited definitions join this document under the same section names they were read
        // from.
        document["campaigns"] = new JsonArray(frontier);
        document["planetKinds"] = new JsonArray(kind);
        document["visualGeneration"] = new JsonArray(visual);
        // The text file gives a string for every nameKey and descriptionKey the document uses.
        return Mod("made.places", ("places.json", document.ToJsonString()), ("text/en/places.json",
            """{ "schemaVersion": 1, "text": { "made.ore": "Ore", "made.rich": "Rich", "made.barren": "Barren", "made.veins": "Veins", "made.gate": "Gate" } }"""));
    }
}
