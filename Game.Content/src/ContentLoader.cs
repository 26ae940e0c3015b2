using System.Text.Json;
using System.Text.Json.Nodes;

namespace Game.Content;

/// <summary>
/// The content library's front door: reads the base data folder and the enabled mods, in load
/// order, into one checked catalog, and lists the languages they offer.
/// </summary>
/// <remarks>
/// Each folder is one mod:
///
///     mod.json                  manifest; files names its content documents
///     &lt;files&gt;                   one content document each
///     text/&lt;id&gt;/               language.json and the texts of one language
///     luts/                     colour grades
///     assets/                   art, found through Engine.Files.AssetFiles
/// </remarks>
public static class ContentLoader
{
    /// <summary>The manifest every mod folder, the base included, holds.</summary>
    public const string ManifestName = "mod.json";

    /// <summary>Every language the base and the mods offer, English first.</summary>
    /// <exception cref="InvalidDataException">A language manifest is broken, or no mod gives English.</exception>
    public static TextLanguage[] ReadLanguages(string dataFolder, IEnumerable<string> modFolders)
        => TextLanguageOverlay.Languages([dataFolder, .. modFolders]);

    /// <summary>
    /// Loads the base data folder and the mod folders, in load order, into one catalog in the
    /// given language. With a setup, the new game is set up on it (a created faction, the
    /// generated galaxy, the setup's choices) before the checks run.
    /// </summary>
    /// <exception cref="InvalidDataException">A file is broken or the content does not hold together. The message names the file.</exception>
    public static ContentCatalog Load(string dataFolder, IEnumerable<string> modFolders,
        string language = TextLanguages.English, GameSetup? setup = null, CustomFactionDefinition? customFaction = null)
    {
        string[] folders = [.. new[] { dataFolder }.Concat(modFolders).Select(Path.GetFullPath)];
        var mods = new List<LoadedMod>(folders.Length);
        foreach (var folder in folders) mods.Add(ReadMod(folder, mods));
        var content = new ContentCatalog { ModCount = folders.Length - 1 };
        var files = new List<(string Directory, string Path)>();
        foreach (var mod in mods)
        {
            var manifest = Path.Combine(mod.Directory, ManifestName);
            foreach (var file in mod.Manifest.Files)
            {
                var path = ContentRules.ResolvePath(mod.Directory, file, manifest);
                if (!File.Exists(path)) throw new InvalidDataException(manifest + ": the file '" + file + "' does not exist.");
                files.Add((mod.Directory, path));
            }
        }
        // Campaigns that take their rules from another are merged first, across every mod, so a
        // child in a later mod inherits from a parent in an earlier one.
        var merged = CampaignRulesInheritance.Prepare([.. files.Select(file => file.Path)]);
        foreach (var (directory, path) in files)
        {
            var document = merged.TryGetValue(path, out var prepared) ? Read(path, prepared) : TextLanguageOverlay.Read<ContentDocument>(path);
            if (document.SchemaVersion != 1)
                throw new InvalidDataException($"{path}: unsupported schemaVersion {document.SchemaVersion}. This loader requires version 1.");
            content.Add(document, path, directory);
        }
        // English texts join the catalog's text per mod, so a later mod's key replaces the base's
        // and a key repeated within one mod is refused; the chosen language overlays them.
        foreach (var mod in mods)
            foreach (var path in TextLanguages.Files(mod.Directory, TextLanguages.English))
                content.Add(new ContentDocument { SchemaVersion = 1, Text = TextLanguageOverlay.ReadText(path).Text }, path, mod.Directory);
        TextLanguageOverlay.Apply(content, folders, language);
        content.ColorGrades = ColorGradeFiles.Read(mods.Select(mod => (mod.Manifest.Id, mod.Directory)));
        CampaignStartingBuildings.Normalize(content);
        FactionIdentityFill.Apply(content);
        DemoContentRules.Apply(content);
        GalaxyFixedLayout.Apply(content);
        ModelAssemblyGenerator.Generate(content, setup?.Seed);
        // The rules that generation reads are checked before anything is generated from them; a
        // generated Sandbox campaign is no longer the template these checks expect.
        ShipKitRules.Validate(content);
        ShipSegmentRules.Validate(content);
        VisualGenerationRules.Validate(content);
        SandboxRules.Validate(content);
        // A campaign that takes no setup starts from the content as loaded, so its galaxy is
        // generated here from its layout's own seed; the others are generated with their setup.
        foreach (var entry in content.Campaigns.Entries.ToArray())
            if (!SandboxRules.IsTemplate(entry.Definition) && !GameSetupRules.TakesSetup(content, entry.Definition))
                GalaxyGenerator.Generate(content, entry.Definition, null);
        if (setup is not null) Start(content, setup, customFaction);
        content.Validate();
        content.GenerationFingerprint = GenerationFingerprint.Calculate(content);
        return content;
    }

    /// <summary>
    /// A new game on the loaded content. The galaxy is generated before the setup's choices are
    /// applied, so the campaign GameSetupRules keeps as its base already holds the galaxy, the
    /// admiral candidates and the origin starts, and a later change of choices keeps them.
    /// </summary>
    private static void Start(ContentCatalog content, GameSetup setup, CustomFactionDefinition? customFaction)
    {
        GameSetupRules.Validate(content, setup, customFaction);
        // The created faction is registered first: a Sandbox galaxy places it as the player, and
        // a Campaign places it in a free province of the authored map.
        if (customFaction is not null) CustomFactionRules.Apply(content, customFaction);
        if (setup.Mode == GameMode.Sandbox) SandboxGeneration.Generate(content, setup);
        GalaxyGenerator.Generate(content, content.Campaigns[setup.CampaignId], GameSetupRules.GenerationSeed(content, setup));
        AdmiralCandidates.Apply(content, setup);
        CampaignOriginStarts.Apply(content, setup);
        GameSetupRules.Apply(content, setup);
    }

    private static LoadedMod ReadMod(string folder, List<LoadedMod> loaded)
    {
        var path = Path.Combine(folder, ManifestName);
        var manifest = TextLanguageOverlay.Read<ModManifest>(path);
        if (manifest.SchemaVersion != 1)
            throw new InvalidDataException($"{path}: unsupported schemaVersion {manifest.SchemaVersion}. This loader requires version 1.");
        ContentRules.RequireId(manifest.Id, path, "id");
        // A mod loads after the mods it needs, so each must already be loaded.
        foreach (var required in manifest.Requires)
            if (!loaded.Exists(mod => mod.Manifest.Id == required))
                throw new InvalidDataException($"{path}: mod '{manifest.Id}' requires '{required}'. Load that mod before it.");
        return new LoadedMod(manifest, folder);
    }

    /// <summary>A document whose campaigns were merged with the rules they inherit.</summary>
    private static ContentDocument Read(string path, JsonObject document)
    {
        try
        {
            return document.Deserialize(ContentJsonContext.Default.ContentDocument)!;
        }
        catch (JsonException exception)
        {
            throw new InvalidDataException($"{path}: invalid JSON at {exception.Path}, line {exception.LineNumber}. {exception.Message}", exception);
        }
    }
}
