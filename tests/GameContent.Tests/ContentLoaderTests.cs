/*
 * Runs ContentLoader and related services against the base data copied beside the test binaries,
 * either alone or with mods written on the fly. Each test instance owns a temporary mods folder
 * that Dispose removes. Mod writes a mod's files and manifest there and returns its folder for
 * Load, and Definition deep-copies one base definition so a test can edit it into a mod's
 * document. The tests cover refused content and setups, texts with plural rules and a language
 * fallback, colour grades, the generation fingerprint, a created faction, the battle-file parsers,
 * and campaign rules taken from another campaign.
 */
using System.Text.Json.Nodes;
using Game.Content;

namespace GameContent.Tests;

/// <summary>The content jobs through ContentLoader, as the stand-in game reaches them, on the base content and made-up mods.</summary>
public sealed partial class ContentLoaderTests : IDisposable
{
    /// <summary>
    /// Only read here; mods are never written into it.
    /// </summary>
    private static readonly string Base = Path.Combine(AppContext.BaseDirectory, "data");
    /// <summary>
    /// xUnit builds a new instance for each test, so every test writes its mods into a fresh
    /// folder.
    /// </summary>
    private readonly string _mods = Directory.CreateTempSubdirectory("content-loader-").FullName;

    public void Dispose() => Directory.Delete(_mods, recursive: true);

    [Fact]
    public void TheBaseLoadsAndValidatesAndABrokenModIsRefusedNamingItsFile()
    {
        var content = ContentLoader.Load(Base, []);
        // Sequence equality, so the campaigns must come in this order.
        Assert.Equal(["twspace.campaign.frontier", "twspace.campaign.sandbox"], content.Campaigns.Entries.Select(entry => entry.Definition.Id));
        Assert.Equal(["en", "fr"], ContentLoader.ReadLanguages(Base, []).Select(language => language.Id));

        // A ship with only an id: valid JSON, but not a valid ship.
        var broken = Mod("made.broken", ("ships.json", """{ "schemaVersion": 1, "ships": [ { "id": "made.ship" } ] }"""));
        var error = Assert.Throws<InvalidDataException>(() => ContentLoader.Load(Base, [broken]));
        // The message begins with the file's full path and the JSON path of the bad entry; only
        // the start is fixed.
        Assert.StartsWith(Path.Combine(broken, "ships.json") + ": invalid JSON at $.ships[0]", error.Message);
    }

    [Fact]
    public void TextsCountInTheLanguagesPluralRuleAndAModsTextReplacesTheBases()
    {
        // The text file lies under text/en/, so Mod leaves it out of the manifest's files and the
        // loader finds it by its place.
        var mod = Mod("made.texts", ("text/en/text.json", """{ "schemaVersion": 1, "text": { "campaign.frontier": "The Far Edge" } }"""));
        var english = ContentLoader.Load(Base, [mod]);
        // The mod's text replaces the base's for the same key.
        Assert.Equal("The Far Edge", english.GetText("campaign.frontier"));
        // English uses the plural for 0 and the singular for 1.
        Assert.Equal("0 systems", english.GetCountText("ui.systems", 0));
        Assert.Equal("1 system", english.GetCountText("ui.systems", 1));

        // French counts zero as one; a key it leaves out stays English.
        var french = ContentLoader.Load(Base, [], "fr");
        // French takes the singular form for 0 and the plural for 2.
        Assert.Equal("0 système", french.GetCountText("ui.systems", 0));
        Assert.Equal("2 systèmes", french.GetCountText("ui.systems", 2));
        Assert.Equal("Bac à sable", french.GetText("campaign.sandbox"));
        Assert.Equal("Home", french.GetText("system.home"));
    }

    [Fact]
    public void AColourGradeIsReadFromAModsLuts()
    {
        // The file "Warm Dusk.json" is expected to yield the id made.lut.warm-dusk: lower-cased,
        // with its space turned into a hyphen.
        var mod = Mod("made.grades", ("luts/Warm Dusk.json",
            """{ "schemaVersion": 1, "grade": { "exposure": 0.5, "temperature": 0.3, "lift": [0, 0, 0], "gamma": [1, 1, 1], "gain": [1, 1, 1] } }"""));
        // Single needs exactly one grade, so the base brings none.
        var grade = Assert.Single(ContentLoader.Load(Base, [mod]).ColorGrades);
        Assert.Equal("made.lut.warm-dusk", grade.Id);
        Assert.Equal(0.3f, grade.Grade!.Temperature);
    }

    [Fact]
    public void TheFingerprintFollowsTheVisualDefinitions()
    {
        // A copy of the terran planet with one visual value changed, written as the mod's
        // planets.json.
        var planet = Definition("ships.json", "planets", "twspace.planet.terran");
        planet["atmosphereStrength"] = 1.5f;
        var mod = Mod("made.planets", ("planets.json", new JsonObject { ["schemaVersion"] = 1, ["planets"] = new JsonArray(planet) }.ToJsonString()));

        string fingerprint = ContentLoader.Load(Base, []).GenerationFingerprint;
        // 64 uppercase hex digits, that is 32 bytes.
        Assert.Matches("^[0-9A-F]{64}$", fingerprint);
        // A second load of the same content gives the same value.
        Assert.Equal(fingerprint, ContentLoader.Load(Base, []).GenerationFingerprint);
        // Changing one planet's atmosphere strength is enough to change it.
        Assert.NotEqual(fingerprint, ContentLoader.Load(Base, [mod]).GenerationFingerprint);
    }

    [Fact]
    public void ABadGameSetupIsRefused()
    {
        var content = ContentLoader.Load(Base, []);
        var setup = GameSetupRules.Default(content, "twspace.campaign.sandbox", 5)!;
        // with copies the records, leaving setup itself valid for the second case.
        var huge = setup with { Galaxy = setup.Galaxy! with { SizeId = "huge" } };
        // Load checks a setup passed to it and refuses the whole load.
        var error = Assert.Throws<InvalidDataException>(() => ContentLoader.Load(Base, [], setup: huge));
        Assert.Equal("Game setup: galaxy size 'huge' is unknown. Choose a size of campaign 'twspace.campaign.sandbox'.", error.Message);
        var crowded = setup with { Galaxy = setup.Galaxy! with { EmpireCount = 3 } };
        // Validate alone gives the allowed range of the empire count, 1 to 2 here, and refuses 3.
        Assert.Equal("Game setup: galaxy.empireCount must be from 1 to 2.", Assert.Throws<InvalidDataException>(() => GameSetupRules.Validate(content, crowded)).Message);
    }

    [Fact]
    public void ACreatedFactionPlaysTheNewSandboxGame()
    {
        var content = ContentLoader.Load(Base, []);
        var setup = GameSetupRules.Default(content, "twspace.campaign.sandbox", 5)!;
        var union = content.Factions["twspace.faction.union"];
        // The created faction borrows the union's heraldry and names its own doctrines, trait and
        // seeds.
        var created = new CustomFactionDefinition
        {
            SchemaVersion = CustomFactionDefinition.CurrentSchemaVersion, Id = "player.faction.wardens", Name = "Wardens", Description = "Keepers of the gate.",
            CampaignId = "twspace.campaign.sandbox", CivilDoctrineId = "twspace.doctrine.civil", NavalDoctrineId = "twspace.doctrine.naval",
            TraitId = "twspace.trait.hardy", FactionSeed = 9, ShipDesigns = [], ShipDesignSeed = 3,
            Color = new(0.8f, 0.2f, 0.2f), MetalColor = new(0.5f, 0.5f, 0.5f), DetailColor = new(0.9f, 0.9f, 0.1f), Heraldry = union.Heraldry!,
        };

        var game = ContentLoader.Load(Base, [], setup: setup, customFaction: created);
        // The loaded content holds the very instance passed in.
        Assert.Same(created, game.CustomFaction);
        // The faction's name is reached as text through its NameKey.
        Assert.Equal("Wardens", game.GetText(game.Factions[created.Id].NameKey));
        Assert.Contains(created.Id, game.Campaigns["twspace.campaign.sandbox"].FactionIds);
    }

    [Fact]
    public void TheFileValidationServiceReadsBattleTextsAndKeys()
    {
        const string path = "Content/text/battle.content.json";
        const string text = """{ "id": "battle.intro", "startNodeId": "Intro", "nodes": [ { "id": "intro", "label": "Hold the line." } ] }""";
        // The start id "Intro" differs only in case from the node id "intro" and is accepted,
        // whereas "outro" below is refused.
        Assert.True(ContentFileValidationService.LooksLikeBattleTextFile(text, path));
        Assert.True(ContentFileValidationService.TryParseBattleText(text, path, out var document, out _));
        Assert.Equal("battle.intro", document!.Id);
        Assert.False(ContentFileValidationService.TryParseBattleText(text.Replace("\"Intro\"", "\"outro\""), path, out _, out var error));
        // DescribeFailure turns the out error into the sentence shown.
        Assert.Equal("Start node does not reference an existing node.", ContentFileValidationService.DescribeFailure(error));

        var keys = new JsonObject();
        // Builds a keys document by reflection, putting each writable property under its
        // camel-case name. String-array properties get one key named F plus the count of entries
        // written so far, and the rest get Ctrl; the assertion expects PanForward's key to be F0.
        foreach (var property in typeof(BattleControlKeysDefinition).GetProperties().Where(property => property.CanWrite))
            keys[char.ToLowerInvariant(property.Name[0]) + property.Name[1..]] = property.PropertyType == typeof(string[]) ? new JsonArray("F" + keys.Count) : "Ctrl";
        Assert.True(ContentFileValidationService.TryParseBattleControlKeys(keys.ToJsonString(), "keys.json", out var bindings, out _));
        Assert.Equal(["F0"], bindings!.PanForward);
        // Removing one required key makes parsing fail with an error that names it.
        keys.Remove("turnButton");
        Assert.False(ContentFileValidationService.TryParseBattleControlKeys(keys.ToJsonString(), "keys.json", out _, out error));
        Assert.Contains("turnButton", error);
    }

    [Fact]
    public void ACampaignTakingItsRulesFromAnotherKeepsItsOwnValues()
    {
        // The child is a full copy of frontier with a new id, rules taken from frontier, and its
        // own fleet capacity of 3.
        var child = Definition("campaigns.json", "campaigns", "twspace.campaign.frontier");
        child["id"] = "made.campaign.edge";
        child["rulesFromCampaignId"] = "twspace.campaign.frontier";
        child["fleetCapacity"] = 3;
        var mod = Mod("made.rules", ("campaigns.json", new JsonObject { ["schemaVersion"] = 1, ["campaigns"] = new JsonArray(child) }.ToJsonString()));

        var content = ContentLoader.Load(Base, [mod]);
        var parent = content.Campaigns["twspace.campaign.frontier"];
        var edge = content.Campaigns["made.campaign.edge"];
        // The parent keeps 4 and the child its own 3.
        Assert.Equal((4, 3), (parent.FleetCapacity, edge.FleetCapacity));
        Assert.Equal(parent.MaximumFleetCapacity, edge.MaximumFleetCapacity);
        Assert.Equal(parent.BattleId, edge.BattleId);
    }

    /// <summary>Writes a made-up mod: files at its root are its content documents, the others (text, luts) lie where the loader looks.</summary>
    private string Mod(string id, params (string Path, string Text)[] files)
    {
        // Each file is written under the mod folder, with its directories created first.
        var folder = Path.Combine(_mods, id);
        foreach (var (path, text) in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, path))!);
            File.WriteAllText(Path.Combine(folder, path), text);
        }
        // The manifest's files list holds only paths without a '/', that is, the documents at the
        // mod root.
        var documents = new JsonArray([.. files.Where(file => !file.Path.Contains('/')).Select(file => (JsonNode)file.Path)]);
        File.WriteAllText(Path.Combine(folder, ContentLoader.ManifestName), new JsonObject
        {
            ["schemaVersion"] = 1, ["id"] = id, ["loadOrder"] = 1, ["requires"] = new JsonArray("velnovel.base"), ["files"] = documents,
        }.ToJsonString());
        return folder;
    }

    /// <summary>A copy of one definition of the base content, by file, list and id.</summary>
    private static JsonObject Definition(string file, string list, string id)
        => (JsonObject)JsonNode.Parse(File.ReadAllText(Path.Combine(Base, file)))![list]!.AsArray().Single(item => (string)item!["id"]! == id)!.DeepClone();
}
