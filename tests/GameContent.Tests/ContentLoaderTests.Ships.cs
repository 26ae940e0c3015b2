/*
 * Loads the base content with a mod built in memory, generates a ship class for each of two
 * made-up ships, and checks each generated model's parts and engines; for the spliced class it
 * also checks the measures. ShipsMod assembles the mod's ships.json from local builders: Module,
 * Joint and Limit feed Kit, while Part, Segment, Example and Band build the segment catalogue for
 * the spliced kit. Kits, ships and the faction begin as deep copies of base definitions taken
 * through Definition and are then overwritten field by field. Mod then writes the document and a
 * manifest to a folder, which Load takes as its only mod.
 */
using System.Text.Json.Nodes;
using Game.Content;

namespace GameContent.Tests;

/// <summary>The ship-class job on made-up kits that take the branches the base's frigate does not.</summary>
public sealed partial class ContentLoaderTests
{
    [Fact]
    public void ACruiserClassHasItsHullCompletedAndItsDrivesFittedWithinTheKitsLimits()
    {
        var content = ContentLoader.Load(Base, [ShipsMod()]);
        var kit = content.ShipKits["made.kit.cruiser"];
        // GenerateShipClass returns a model id, which is then the key into Models; the faction and
        // ship ids must match the design entries ShipsMod adds.
        var model = content.Models[content.GenerateShipClass("twspace.faction.union", "made.ship.cruiser", 3, null)];
        // Each made-up module has one part whose mesh name is its short id, so the prefix rebuilds
        // the module id: a part meshed "drive" counts under "made.module.drive".
        var counts = model.Parts.CountBy(part => "made.module." + part.MeshName).ToDictionary();

        // Growth gives the wings, the left one drawn by its exported twin; the ends give bow and
        // stern, completion the side hulls that bring the hull back to its share of the length;
        // each drive takes a pair of nozzles until the design holds the most drives it may.
        Assert.Equal([.. kit.ModuleLimits.Select(limit => limit.ModuleId).Append("made.module.hull").Append("made.module.wing_mirrored").Order()], counts.Keys.Order());
        // Every limited module must appear at least once and at most its maximum, with a mirrored
        // twin counting under its source's limit: for the wing limit of 2, wing plus wing_mirrored
        // parts must lie in 1..2. The sponson and nozzle limits put all weight on a count of 0,
        // yet each must still show at least one part.
        Assert.All(kit.ModuleLimits, limit => Assert.InRange(counts[limit.ModuleId] + counts.GetValueOrDefault(limit.ModuleId + "_mirrored"), 1, limit.MaximumCount));
        // Drives and nozzles together must equal ShipTechnologyRequirements.Drives, so a nozzle
        // counts toward that figure just as a drive does.
        Assert.Equal(ShipTechnologyRequirements.Drives, counts["made.module.drive"] + counts["made.module.nozzle"]);
        // Only the drive and nozzle modules are built with an outlet (radius 0.8 and 0.5), so
        // engines exist only if at least one of them was placed.
        Assert.NotEmpty(model.Engines);
    }

    [Fact]
    public void AClassSplicedFromTheKitsSegmentCatalogueIsMeasuredInsideItsBand()
    {
        var content = ContentLoader.Load(Base, [ShipsMod()]);
        // The spliced ship's design points at made.kit.spliced, the kit the segment catalogue
        // names in kitId.
        var id = content.GenerateShipClass("twspace.faction.union", "made.ship.spliced", 3, null);
        var model = content.Models[id];
        // The null-forgiving operator assumes measures exist for this class; the assertions below
        // would throw on null.
        var measures = content.ShipClassMeasures(id)!;

        // Keel segments joined end to end, with the side masses, the decks and the stern's drive and
        // filled housing that the class's band asks for, and the body's wings still seated.
        Assert.True(measures.Stations > 1);
        Assert.Empty(measures.Shortfalls);
        // Every mesh name must come from this set; the spliced kit lists only hull among its
        // hulls, so a sponson part would fail the check.
        Assert.Superset(new HashSet<string> { "hull", "bow", "stern", "wing", "deck", "drive", "housing", "nozzle" }, model.Parts.Select(part => part.MeshName!).ToHashSet());
        // The stern's layout fires three outlets, its drive and the pair of nozzles in its housing,
        // which is the class's minimum, so no plain rows of drives are added.
        Assert.Equal(3, model.Engines.Length);
    }

    /// <summary>
    /// Two kits sharing their modules, each the design of one made-up ship: a cruiser kit with
    /// bows, sterns, a required lateral wing and its mirrored twin, side hulls that only completion
    /// adds and drives that take nozzle fittings; and a kit with decks and an engine housing whose
    /// ships are spliced from its segment catalogue.
    /// </summary>
    private string ShipsMod()
    {
        // Every made-up module takes the base hull's surface cells, and each gets its own
        // DeepClone because a JsonNode can have only one parent.
        var cells = Definition("ships.json", "modelModules", "twspace.module.hull")["surfaceCells"]!;
        JsonObject Vector(float x, float y, float z) => new() { ["x"] = x, ["y"] = y, ["z"] = z };
        // Identity is a function rather than a shared node for the same one-parent reason; w = 1
        // makes it the identity quaternion.
        JsonNode Identity() => new JsonObject { ["x"] = 0, ["y"] = 0, ["z"] = 0, ["w"] = 1 };
        // Builds a module with one part meshed by its short id and a box bound from -x,-y,-z to
        // x,y,z. When outlet is nonzero it also gets one engine at the back face z = -z, five
        // times as long as its radius: the drive, with outlet 0.8 and z 4, gets an engine at z -4
        // of length 4.
        JsonObject Module(string id, float x, float y, float z, bool mirror = false, float outlet = 0) => new()
        {
            ["id"] = "made.module." + id, ["sourceModelId"] = "twspace.model.kit", ["mirrorPlacement"] = mirror, ["surfaceCells"] = cells.DeepClone(),
            ["parts"] = new JsonArray(new JsonObject { ["meshName"] = id, ["position"] = Vector(0, 0, 0), ["rotation"] = Identity(), ["scale"] = Vector(1, 1, 1) }),
            ["bounds"] = new JsonArray(new JsonObject { ["minimum"] = Vector(-x, -y, -z), ["maximum"] = Vector(x, y, z) }),
            ["engines"] = outlet == 0 ? new JsonArray() : new JsonArray(new JsonObject { ["position"] = Vector(0, 0, -z), ["radius"] = outlet, ["length"] = outlet * 5 }),
        };
        // A connection letting the child module attach to the parent at the given position, with
        // the identity as its only parent orientation.
        JsonNode Joint(string parent, string child, float x, float y, float z) => new JsonObject
        {
            ["parentModuleId"] = "made.module." + parent, ["childModuleId"] = "made.module." + child, ["position"] = Vector(x, y, z), ["parentOrientations"] = new JsonArray(Identity()),
        };
        // Both weight arrays hold maximum + 1 entries, one per count from 0 to maximum, with
        // weight 1 on count and 0 elsewhere: Limit("drive", 4, 4) gives [0, 0, 0, 0, 1].
        JsonNode Limit(string id, int maximum, int count) => new JsonObject
        {
            ["moduleId"] = "made.module." + id, ["maximumCount"] = maximum, ["countWeights"] = new JsonArray([.. Enumerable.Range(0, maximum + 1).Select(n => (JsonNode)(n == count ? 1 : 0))]),
            ["largeCountWeights"] = new JsonArray([.. Enumerable.Range(0, maximum + 1).Select(n => (JsonNode)(n == count ? 1 : 0))]),
            ["relativeScale"] = new JsonObject { ["minimum"] = 0.1f, ["maximum"] = 4 }, ["orientations"] = new JsonArray(Identity()),
        };
        // Starts from a deep copy of the base standard kit and swaps its module lists for made-up
        // ids. The ratio loop writes each value under its key and under the large form, so
        // lengthBreadthRatio also sets largeLengthBreadthRatio.
        JsonObject Kit(string id, string[] hulls, string[] engines, params JsonNode[] joints)
        {
            var kit = Definition("ships.json", "shipKits", "twspace.kit.standard");
            kit["id"] = "made.kit." + id;
            kit["hulls"] = new JsonArray([.. hulls.Select(hull => (JsonNode)("made.module." + hull))]);
            // A clone, because the hulls array already has a parent.
            kit["primaryHulls"] = kit["hulls"]!.DeepClone();
            kit["engines"] = new JsonArray([.. engines.Select(engine => (JsonNode)("made.module." + engine))]);
            kit["primaryEngines"] = new JsonArray("made.module.drive");
            kit["bows"] = new JsonArray("made.module.bow");
            kit["sterns"] = new JsonArray("made.module.stern");
            kit["wings"] = new JsonArray("made.module.wing");
            // Assumes the base kit has both root arrays with at least one entry, and points the
            // first entry of each at the made-up hull.
            foreach (var roots in new[] { "hullRoots", "largeHullRoots" }) kit[roots]![0]!["moduleId"] = "made.module.hull";
            // Replaces the base connections: the wing 20 to the side of the hull, the bow at z 70
            // and the stern at z -60, followed by each kit's own joints.
            kit["connections"] = new JsonArray([Joint("hull", "wing", 20, 0, 0), Joint("hull", "bow", 0, 0, 70), Joint("hull", "stern", 0, 0, -60), .. joints]);
            // The small and the large hull alike: wide proportions, a hull spanning 95% of the length and 30% of the footprint.
            foreach (var (key, value) in JsonNode.Parse("""{ "lengthBreadthRatio": { "minimum": 1, "maximum": 8 }, "heightLengthRatio": { "minimum": 0.02, "maximum": 0.5 }, "minimumHullLengthFraction": 0.95, "minimumHullFootprintFraction": 0.3 }""")!.AsObject())
                (kit[key], kit["large" + char.ToUpperInvariant(key[0]) + key[1..]]) = (value!.DeepClone(), value.DeepClone());
            return kit;
        }
        // The cruiser's four stern joints for drives sit at y -3.3, -1.1, 1.1 and 3.3, 2.2 apart
        // around the centre line, one per drive its limit allows. The nozzle joint sits 0.9 off a
        // drive's centre at z -5.
        var cruiser = Kit("cruiser", ["hull", "sponson"], ["drive", "nozzle"], Joint("hull", "sponson", 14, -7, -55),
            Joint("stern", "drive", 0, -3.3f, -14), Joint("stern", "drive", 0, -1.1f, -14), Joint("stern", "drive", 0, 1.1f, -14), Joint("stern", "drive", 0, 3.3f, -14), Joint("drive", "nozzle", 0.9f, 0, -5));
        // Adds the twin to the wings list that Kit set to the plain wing alone.
        cruiser["wings"]!.AsArray().Add("made.module.wing_mirrored");
        cruiser["requiredLateralWings"] = new JsonArray("made.module.wing");
        cruiser["largeRequiredLateralWings"] = new JsonArray("made.module.wing");
        // The nozzle's maximum of 8 is two per drive at the drive limit of 4; the sponson's weight
        // sits on 0 even though it is listed among the hulls.
        cruiser["moduleLimits"] = new JsonArray(Limit("wing", 2, 2), Limit("bow", 1, 1), Limit("stern", 1, 1), Limit("sponson", 2, 0), Limit("drive", 4, 4), Limit("nozzle", 8, 0));
        // The spliced kit lists no stern-to-drive joint; its drive sits instead in the catalogue's
        // aft segment, parented to the stern.
        var spliced = Kit("spliced", ["hull"], ["drive", "housing", "nozzle"], Joint("housing", "nozzle", 0.9f, 0, -4));
        spliced["decks"] = new JsonArray("made.module.deck");
        spliced["engineHousings"] = new JsonArray("made.module.housing");
        // Raises the allowed z extent to three hull lengths, matching the three segments each
        // Example strings together.
        spliced["maximumExtentsInHullLengths"]!["z"] = 3;
        // No limit is given here for deck, drive or housing.
        spliced["moduleLimits"] = new JsonArray(Limit("wing", 8, 2), Limit("bow", 2, 1), Limit("stern", 2, 1), Limit("nozzle", 8, 0));

        // A part placed in a segment at height 0. Parent indexes the segment's parts array, where
        // Segment puts the hull at index 0, so in the aft segment [hull, stern, drive] the drive's
        // parent 1 is the stern.
        JsonNode Part(string module, float x, float z, int parent = -1, bool mirrored = false) => new JsonObject
        {
            ["moduleId"] = "made.module." + module, ["position"] = Vector(x, 0, z), ["rotation"] = Identity(), ["scale"] = 1, ["mirrored"] = mirrored, ["parent"] = parent,
        };
        // Each segment is 100 long, 20 broad and 12 high, which matches the hull module's
        // half-extents of 50, 10 and 6.
        JsonNode Segment(string role, params JsonNode[] parts) => new JsonObject
        {
            ["role"] = role, ["hullLength"] = 100, ["hullBreadth"] = 20, ["hullHeight"] = 12, ["foreJoin"] = 0.05f, ["aftJoin"] = 0.05f, ["parts"] = new JsonArray([Part("hull", 0, 0), .. parts]),
        };
        // The two examples differ only in source. Their length and breadth give 300 / 60 = 5, the
        // lengthBreadth band's median. Height over length gives 20 / 300 ≈ 0.067, between the
        // heightLength band's upper quartile 0.06 and its maximum 0.1.
        JsonNode Example(string source) => new JsonObject
        {
            ["source"] = source, ["unit"] = 1, ["partCount"] = 9, ["length"] = 300, ["breadth"] = 60, ["height"] = 20,
            ["measures"] = JsonNode.Parse("""{ "detailRatio": 0.3, "hullMasses": 5, "layerTiers": 2, "partCount": 9, "outlets": 4, "sternOutlets": 4, "housings": 1, "engineSpread": 10, "fittingSpacing": 2 }"""),
            ["masses"] = JsonNode.Parse("""[{ "offset": { "x": 0.6, "y": 0, "z": 0 }, "size": { "x": 0.3, "y": 0.5, "z": 0.6 }, "moduleId": "made.module.hull", "lateral": true }]"""),
            ["superstructure"] = JsonNode.Parse("""[{ "offset": { "x": 0, "y": 0.6, "z": 0 }, "size": { "x": 0.4, "y": 0.5, "z": 0.3 }, "moduleId": "made.module.deck", "role": "deck", "tier": 1, "keelStation": 0, "baseAspect": 1 }]"""),
            ["engines"] = JsonNode.Parse("""[{ "offset": { "x": 0, "y": 0.3, "z": -0.5 }, "size": { "x": 0.1, "y": 0.1, "z": 0.1 }, "moduleId": "made.module.drive" }, { "offset": { "x": 0, "y": -0.3, "z": -0.5 }, "size": { "x": 0.1, "y": 0.3, "z": 0.1 }, "moduleId": "made.module.housing", "housing": true }]"""),
            ["segments"] = new JsonArray(Segment("fore", Part("bow", 0, 70, 0)), Segment("body", Part("wing", 20, 0, 0), Part("wing", -20, 0, 0, true)), Segment("aft", Part("stern", 0, -60, 0), Part("drive", 0, -74, 1))),
        };
        // A five-number summary: minimum, lower quartile, median, upper quartile and maximum.
        JsonNode Band(float minimum, float lower, float median, float upper, float maximum) => new JsonObject
        {
            ["minimum"] = minimum, ["lowerQuartile"] = lower, ["median"] = median, ["upperQuartile"] = upper, ["maximum"] = maximum,
        };
        // Tied to the spliced kit through kitId, the catalogue holds one band for each of the nine
        // measures the examples record, plus the two proportion bands.
        var catalogue = new JsonObject
        {
            ["id"] = "made.segments.spliced", ["kitId"] = "made.kit.spliced", ["examples"] = new JsonArray(Example("made.example.a"), Example("made.example.b")),
            ["bands"] = new JsonObject
            {
                ["detailRatio"] = Band(0.02f, 0.05f, 0.08f, 0.12f, 0.3f), ["hullMasses"] = Band(1, 7, 7, 8, 9), ["layerTiers"] = Band(1, 2, 2, 3, 3), ["partCount"] = Band(10, 20, 30, 40, 60),
                ["outlets"] = Band(2, 4, 6, 6, 8), ["sternOutlets"] = Band(2, 3, 4, 4, 6), ["housings"] = Band(0, 1, 1, 1, 2), ["engineSpread"] = Band(5, 8, 10, 12, 15),
                ["fittingSpacing"] = Band(1, 1.5f, 2, 2.5f, 3), ["lengthBreadth"] = Band(3, 4, 5, 6, 7), ["heightLength"] = Band(0.02f, 0.04f, 0.05f, 0.06f, 0.1f),
            },
        };

        var ships = new JsonArray();
        // One faction copy keeps the base id that the tests pass to GenerateShipClass, and gains a
        // design for each made-up ship.
        var faction = Definition("ships.json", "factions", "twspace.faction.union");
        foreach (var (id, length) in new[] { ("cruiser", 800), ("spliced", 900) })
        {
            // Each ship is the base frigate renamed, 800 m for the cruiser and 900 m for the
            // spliced ship.
            var ship = Definition("ships.json", "ships", "twspace.ship.frigate");
            (ship["id"], ship["lengthMeters"]) = ("made.ship." + id, length);
            ships.Add(ship);
            // The $$ raw string takes {{ }} for interpolation, so single braces stay literal JSON;
            // each design pairs a ship with the kit of the same short name and seed 1.
            faction["shipDesigns"]!.AsArray().Add(JsonNode.Parse($$"""{ "shipId": "made.ship.{{id}}", "kitId": "made.kit.{{id}}", "seed": 1 }"""));
        }
        // Wing, wing_mirrored, sponson and nozzle are built with mirrorPlacement, and only drive
        // and nozzle carry outlets.
        var document = new JsonObject
        {
            ["schemaVersion"] = 1, ["shipKits"] = new JsonArray(cruiser, spliced), ["shipSegments"] = new JsonArray(catalogue), ["ships"] = ships, ["factions"] = new JsonArray(faction),
            ["modelModules"] = new JsonArray(Module("hull", 10, 6, 50), Module("bow", 8, 5, 20), Module("stern", 9, 5, 10), Module("wing", 10, 1, 15, true), Module("wing_mirrored", 10, 1, 15, true), Module("sponson", 5, 2, 20, true),
                Module("deck", 4, 2, 15), Module("drive", 2, 1, 4, outlet: 0.8f), Module("housing", 2, 2, 3), Module("nozzle", 0.8f, 0.8f, 2, true, 0.5f)),
        };
        // The only file is ships.json at the mod root, so it goes into the manifest; the returned
        // folder is what Load takes.
        return Mod("made.ships", ("ships.json", document.ToJsonString()));
    }
}
