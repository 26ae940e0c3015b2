// Stands in for the game itself, which is not rebuilt here: the program the launcher starts, and
// the content library's one short example. It takes the command line the launcher's GameProcess
// passes,
//     Game.App --data <base data folder> [--mod <mod folder>]... --saves <saves folder> --logs <log folder>
// loads the base and the mods (in load order) with ContentLoader, does what the game does at a new
// game (the default setup, the sandbox preview, the campaign galaxy from a seed, a ship class for
// the player's faction, the generation fingerprint), writes a short summary of each to
// <log folder>/game-<UTC yyyyMMdd-HHmmss-fff>.log and exits 0. Content that fails to load writes
// its message to the log and exits 1.
using System.Globalization;
using Game.Content;

string? data = null, saves = null, logs = null;
List<string> mods = [];
for (var index = 0; index + 1 < args.Length; index += 2)
{
    var value = args[index + 1];
    switch (args[index])
    {
        case "--data": data = value; break;
        case "--mod": mods.Add(value); break;
        case "--saves": saves = value; break;
        case "--logs": logs = value; break;
    }
}
if (data is null || saves is null || logs is null)
{
    Console.Error.WriteLine("Usage: Game.App --data <base data folder> [--mod <mod folder>]... --saves <saves folder> --logs <log folder>");
    return 2;
}

Directory.CreateDirectory(logs);
var logPath = Path.Combine(logs, "game-" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + ".log");
using var log = new StreamWriter(logPath);
// A new game's seed; the stand-in always starts the same one.
const int Seed = 1;
try
{
    var content = ContentLoader.Load(data, mods);
    log.WriteLine($"Content: {content.ModCount} mod(s) over the base; languages {string.Join(", ", ContentLoader.ReadLanguages(data, mods).Select(language => language.Id))}; " +
        $"{content.Campaigns.Count} campaign(s), {content.Factions.Count} faction(s), {content.Ships.Count} ship(s).");

    var sandbox = content.Campaigns.Entries.First(entry => entry.Definition.Sandbox is not null).Definition;
    var setup = GameSetupRules.Default(content, sandbox.Id, Seed)!;
    log.WriteLine($"Default setup of '{sandbox.Id}': {setup.Mode}, seed {setup.Seed}, galaxy {setup.Galaxy!.SizeId}/{setup.Galaxy.ShapeId}, {setup.Galaxy.EmpireCount} empire(s).");
    var preview = SandboxGeneration.Preview(content, setup, null);
    log.WriteLine($"Sandbox preview: radius {preview.Radius:0}, {preview.Systems.Length} system(s), {preview.Provinces.Length} province(s), {preview.Homes.Length} home(s).");

    var game = ContentLoader.Load(data, mods, setup: setup);
    var generated = game.Campaigns[sandbox.Id];
    log.WriteLine($"New game of '{sandbox.Id}': {generated.Systems.Length} system(s), {generated.Provinces.Length} province(s), {generated.FactionIds.Length} empire(s).");

    // A campaign that takes no setup has its galaxy generated at load, from its layout's seed.
    var campaign = content.Campaigns.Entries.Select(entry => entry.Definition)
        .First(item => item.Sandbox is null && !GameSetupRules.TakesSetup(content, item.Id));
    log.WriteLine($"Campaign galaxy '{campaign.Id}' from seed {campaign.GalaxyLayout!.Seed}: {campaign.Systems.Length} system(s), " +
        $"{campaign.Provinces.Length} province(s), {content.MapScenes.Entries.Where(entry => entry.Definition.CampaignId == campaign.Id).Sum(entry => entry.Definition.Objects.Length)} map object(s).");

    var faction = content.Factions[campaign.FactionIds[0]];
    var shipId = faction.ShipDesigns.Length > 0 ? faction.ShipDesigns[0].ShipId : content.Ships.Entries.First().Definition.Id;
    var shipClass = content.GenerateShipClass(faction.Id, shipId, Seed, null);
    var model = content.Models[shipClass];
    log.WriteLine($"Ship class '{shipClass}' of '{faction.Id}': {model.Parts.Length} part(s), {model.Engines.Length} engine(s).");

    log.WriteLine("Generation fingerprint: " + content.GenerationFingerprint);
    return 0;
}
catch (Exception error) when (error is InvalidDataException or IOException)
{
    log.WriteLine(error.Message);
    return 1;
}
