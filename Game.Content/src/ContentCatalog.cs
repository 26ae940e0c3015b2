/*
 * Holds every loaded content definition table and the merged text table, and turns IDs into
 * localized text, asset file paths and generated ship, station and model variant IDs. Each Add
 * call takes one parsed content document and appends its definitions to the matching tables,
 * tagged with source and mod directory, then merges its text keys. Validate is meant to run once
 * all documents are added, because its checks look up IDs across tables. The ship design and fleet
 * station generators are built on first use and hold a reference to this catalog. Generated ship
 * members are cached per class and member under a lock.
 */
using System.Globalization;
using Engine.Files;

namespace Game.Content;

public sealed class ContentCatalog
{
    public string GenerationFingerprint { get; internal set; } = "";
    public DefinitionTable<IntelligenceOperationDefinition> IntelligenceOperations { get; } = new();
    public DefinitionTable<GovernmentOfficeDefinition> GovernmentOffices { get; } = new();
    public DefinitionTable<EmpireChoiceDefinition> EmpireChoices { get; } = new();
    public DefinitionTable<GovernmentFormDefinition> GovernmentForms { get; } = new();
    public DefinitionTable<ProvincePolicyDefinition> ProvincePolicies { get; } = new();
    public DefinitionTable<FactionPersonalityRulesDefinition> FactionPersonalities { get; } = new();
    public DefinitionTable<EthicRulesDefinition> Ethics { get; } = new();
    public DefinitionTable<BuildingDefinition> Buildings { get; } = new();
    public DefinitionTable<CampaignAudioDefinition> CampaignAudio { get; } = new();
    public DefinitionTable<BattleVoicesDefinition> BattleVoices { get; } = new();
    public DefinitionTable<SoundSetDefinition> SoundSets { get; } = new();
    public DefinitionTable<ResourceDefinition> Resources { get; } = new();
    public DefinitionTable<CharacterDefinition> Characters { get; } = new();
    public DefinitionTable<ResearchDefinition> Research { get; } = new();
    public DefinitionTable<ResearchRulesDefinition> ResearchRules { get; } = new();
    public DefinitionTable<PlanetKindDefinition> PlanetKinds { get; } = new();
    public DefinitionTable<PlanetFeatureDefinition> PlanetFeatures { get; } = new();
    public DefinitionTable<LandmarkDefinition> Landmarks { get; } = new();
    public DefinitionTable<FactionDefinition> Factions { get; } = new();
    public DefinitionTable<FactionDoctrineDefinition> FactionDoctrines { get; } = new();
    public DefinitionTable<FactionTraitDefinition> FactionTraits { get; } = new();
    public DefinitionTable<StationSetDefinition> StationSets { get; } = new();
    public DefinitionTable<RecruitmentDefinition> Recruitments { get; } = new();
    public DefinitionTable<CampaignDefinition> Campaigns { get; } = new();
    public DefinitionTable<MapSceneDefinition> MapScenes { get; } = new();
    public DefinitionTable<TextureDefinition> Textures { get; } = new();
    public DefinitionTable<PlanetDefinition> Planets { get; } = new();
    public DefinitionTable<ModelDefinition> Models { get; } = new();
    public DefinitionTable<ModelModuleDefinition> ModelModules { get; } = new();
    /// <summary>
    /// When this is null, variant selection returns the requested ID unchanged, StationParts
    /// returns null, squadron releases do nothing and AssemblyMaterials skips material overrides.
    /// </summary>
    internal ModelInstanceGenerator? ModelInstances { get; set; }
    public DefinitionTable<ShipKitDefinition> ShipKits { get; } = new();
    public DefinitionTable<ShipSegmentCatalogDefinition> ShipSegments { get; } = new();
    private ShipDesignGenerator? _shipDesigns;
    /// <summary>
    /// LazyInitializer may run the factory on more than one thread during a race, but only one
    /// generator is stored and returned to every caller.
    /// </summary>
    private ShipDesignGenerator ShipDesigns => LazyInitializer.EnsureInitialized(ref _shipDesigns, () => new(this));
    public DefinitionTable<TargetClassDefinition> TargetClasses { get; } = new();
    public DefinitionTable<ShieldTypeDefinition> ShieldTypes { get; } = new();
    public DefinitionTable<ArmourClassDefinition> ArmourClasses { get; } = new();
    public DefinitionTable<DamageTypeDefinition> DamageTypes { get; } = new();
    public DefinitionTable<BattleAbilityDefinition> BattleAbilities { get; } = new();
    public DefinitionTable<WeaponDefinition> Weapons { get; } = new();
    public DefinitionTable<ShipDefinition> Ships { get; } = new();
    public DefinitionTable<SquadronDefinition> Squadrons { get; } = new();
    public DefinitionTable<BattleDefinition> Battles { get; } = new();
    public DefinitionTable<SkirmishDefinition> Skirmishes { get; } = new();
    public DefinitionTable<ThreatRulesDefinition> ThreatRules { get; } = new();
    public DefinitionTable<StoryDefinition> Stories { get; } = new();
    public DefinitionTable<StorySpeakerDefinition> StorySpeakers { get; } = new();
    public DefinitionTable<NameSetDefinition> NameSets { get; } = new();
    public DefinitionTable<ColorVisionPaletteDefinition> ColorVisionPalettes { get; } = new();
    public DefinitionTable<BattleResultRulesDefinition> BattleResults { get; } = new();
    public DefinitionTable<DiscoveryRulesDefinition> DiscoveryRules { get; } = new();
    public DefinitionTable<LoreDefinition> Lore { get; } = new();
    public DefinitionTable<AdmiralRulesDefinition> Admirals { get; } = new();
    public DefinitionTable<VisualGenerationDefinition> VisualGeneration { get; } = new();
    public CustomFactionDefinition? CustomFaction { get; internal set; }
    public DefinitionTable<DemoDefinition> Demos { get; } = new();
    public DemoDefinition? Demo => Demos.Count == 0
        ? null
        : Demos.Find("twspace.demo", "demo").Definition;
    public StoryDefinition? DemoBaseStory { get; internal set; }
    public int ModCount { get; internal set; }
    public TextLanguage Language { get; internal set; } = TextLanguage.Fallback;
    public IReadOnlyList<string> ModDirectories { get; internal set; } = [];
    public IReadOnlyList<string> TextWarnings { get; internal set; } = [];
    public IReadOnlyList<ColorGradeDefinition> ColorGrades { get; internal set; } = [];
    internal Dictionary<string, string> TextTable => _text;
    private readonly Dictionary<string, string> _text = new(StringComparer.Ordinal);
    private readonly HashSet<(string Directory, string Identifier)> _textSources = [];

    public string SelectModelVariant(string id, uint identity)
        => SelectModelVariant(id, identity, 0);

    public string GenerateShipClass(string factionId, string shipId, int seed, string? visualGenerationId)
    {
        // The ship's length is read from the Ships table, so an unknown shipId fails in that
        // lookup before the generator is reached.
        return ShipDesigns.Resolve(factionId, shipId, Ships[shipId].LengthMeters, seed, visualGenerationId);
    }

    /// <summary>
    /// Reads the backing field rather than the ShipDesigns property, so it never builds the
    /// generator; it returns null until a Generate call has created it, or when the generator has
    /// no measures.
    /// </summary>
    public ShipClassMeasures? ShipClassMeasures(string? modelId) => _shipDesigns?.Measures(modelId);

    private FleetStationDesignGenerator? _fleetStations;

    public string GenerateFleetStation(
        string factionId, FleetStationRoleDefinition role,
        int design, int seed, string? visualGenerationId)
    {
        // Created on the first call and kept for later calls.
        _fleetStations ??= new(this);
        return _fleetStations.Resolve(factionId, role, design, seed, visualGenerationId);
    }

    public IntRangeDefinition? StationParts(string modelId)
    {
        var assembly = ModelInstances?.Assembly(modelId);
        // Parts are returned only for a grown assembly; a missing generator, a missing assembly or
        // an assembly that is not grown all give null.
        return assembly?.Grown == true ? assembly.Parts : null;
    }

    public string GenerateTransportClass(string factionId, int seed, string? visualGenerationId)
    {
        // Only a faction with a governor transport gets a class; any other faction throws here,
        // before a design is generated.
        var transport = Factions[factionId].GovernorTransport
            ?? throw new InvalidDataException($"Faction '{factionId}' has no civilian transport definition.");
        // Every faction uses the same civilian ship ID, and only the length comes from that
        // faction's transport.
        return ShipDesigns.Resolve(factionId, "twspace.ship.civilian", transport.LengthMeters, seed, visualGenerationId);
    }

    public string GenerateHulkClass(string factionId, int design, float lengthMeters, int seed, string? visualGenerationId)
        => ShipDesigns.Resolve(factionId, "twspace.ship.hulk." + design.ToString(CultureInfo.InvariantCulture), lengthMeters, seed, visualGenerationId);

    public string GenerateFreightClass(string factionId, string freightId, float lengthMeters, int seed, string? visualGenerationId)
        => ShipDesigns.Resolve(factionId, "twspace.ship.freight." + freightId, lengthMeters, seed, visualGenerationId);

    public const int ShipMembersPerClass = 4;

    /// <summary>
    /// The cache key holds only class and member. A later call with a different visual generation
    /// or campaign seed gets back the string cached by the first call.
    /// </summary>
    private readonly Dictionary<(string Class, int Member), string> _shipMembers = new();

    public string SelectShipMember(string classId, int member, string? visualGenerationId, int campaignSeed)
    {
        // The dictionary is its own lock, so lookup, generation and insertion happen as one step
        // and Add cannot meet a duplicate key.
        lock (_shipMembers)
        {
        if (_shipMembers.TryGetValue((classId, member), out var retained)) return retained;
        var generated = ModelMemberGenerator.Resolve(this, classId, member, visualGenerationId, campaignSeed);
        _shipMembers.Add((classId, member), generated);
        return generated;
        }
    }

    public string SelectModelVariant(
        string id, uint identity, int offset, string? visualGenerationId = null,
        int? campaignSeed = null)
    {
        // A negative offset is rejected before the generator is consulted, even when
        // ModelInstances is null.
        if (offset < 0) throw new ArgumentOutOfRangeException(nameof(offset));
        // The identity goes in as eight lowercase hex digits, so identity 255 becomes "000000ff".
        // A null generator, or a null result from it, yields the original id.
        return ModelInstances?.Resolve(id, identity.ToString("x8", CultureInfo.InvariantCulture),
            offset, visualGenerationId, campaignSeed) ?? id;
    }

    public string SelectSquadronModelVariant(string id, long designId, int representative,
        string? visualGenerationId, int? campaignSeed = null)
    {
        // A non-positive design ID and a negative representative both raise the exception under
        // the designId parameter name.
        if (designId <= 0 || representative < 0) throw new ArgumentOutOfRangeException(nameof(designId));
        // Squadrons use a "squadron-" identity string in place of a hex one, so design 42 resolves
        // under "squadron-42".
        return ModelInstances?.Resolve(id, SquadronModelIdentity(designId),
            representative, visualGenerationId, campaignSeed) ?? id;
    }

    /// <summary>
    /// Builds the identity with the same helper that selection uses, so release addresses exactly
    /// the entries created for that design ID.
    /// </summary>
    public void ReleaseSquadronModelVariants(long designId) => ModelInstances?.Release(SquadronModelIdentity(designId));
    private static string SquadronModelIdentity(long designId) => "squadron-" +
        designId.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Gathers model IDs referenced as module sources, as part sources and as generator material
    /// overrides. It removes repeats by ordinal comparison, then yields each model definition in no
    /// particular order. The iterator does no work until it is enumerated, so an unknown ID fails
    /// at that point in the Models indexer.
    /// </summary>
    public IEnumerable<ModelDefinition> AssemblyMaterials()
    {
        var returned = new HashSet<string>(StringComparer.Ordinal);
        foreach (var entry in ModelModules.Entries)
        {
            returned.Add(entry.Definition.SourceModelId);
            foreach (var part in entry.Definition.Parts) { if (part.SourceModelId is { } id) returned.Add(id); }
        }
        foreach (var id in ModelInstances?.MaterialOverrides ?? [])
            returned.Add(id);
        foreach (var id in returned)
            yield return Models[id];
    }

    public string GetMapObjectName(MapObjectDefinition item, CampaignDefinition campaign)
    {
        // The building number is formatted with the current culture, so "Dock {number}" with
        // number 2 becomes "Dock 2".
        var name = GetText(item.NameKey).Replace(
            "{number}", item.BuildingNumber.ToString(CultureInfo.CurrentCulture), StringComparison.Ordinal);
        // The campaign's systems are searched only when the name uses {system}, so an unknown
        // SystemId fails only for names that need it.
        if (!name.Contains("{system}", StringComparison.Ordinal)) return name;
        var system = Array.Find(campaign.Systems, system => system.Id == item.SystemId)
            ?? throw new InvalidDataException($"Map object '{item.Id}' refers to an unknown system '{item.SystemId}'.");
        return name.Replace("{system}", GetText(system.NameKey), StringComparison.Ordinal);
    }

    public string GetText(string key)
    {
        // A null key or a missing key throws instead of falling back, so missing translations
        // surface at the first use.
        if (key is null || !_text.TryGetValue(key, out var value))
            throw new InvalidDataException($"Text '{key}' is missing. Add a translation for this key.");
        return value;
    }
    public bool HasText(string key) => key is not null && _text.ContainsKey(key);
    public ColorVisionPaletteDefinition? ColorVisionPalette(ColorVision vision)
    {
        // Standard vision never uses a palette. Other visions take the first palette with a
        // matching Vision, in table entry order, and null when none matches.
        if (vision == ColorVision.Standard) return null;
        foreach (var entry in ColorVisionPalettes.Entries)
            if (entry.Definition.Vision == vision) return entry.Definition;
        return null;
    }

    public string GetCountText(string key, long count)
        => TextPlural.Find(_text, Language.PluralRule, key, count)
            .Replace("{count}", Language.Number(count), StringComparison.Ordinal);

    public string ResolveModelPath(string modelId, string sharedAssetsRoot)
    {
        // The model entry supplies both the relative path and the mod directory that the path is
        // resolved against.
        var entry = Models.Find(modelId, "model lookup");
        return ResolveAssetPath(entry.ModDirectory, entry.Definition.Path, entry.Source, sharedAssetsRoot);
    }

    public string ResolveTexturePath(string textureId, string sharedAssetsRoot)
    {
        var entry = Textures.Find(textureId, "texture lookup");
        return ResolveAssetPath(entry.ModDirectory, entry.Definition.Path, entry.Source, sharedAssetsRoot);
    }

    public string ResolveAudioPath(string audioId, string path, string sharedAssetsRoot)
    {
        // The caller supplies the file path, while the audio entry supplies the mod directory and
        // source used for resolving it and for error messages.
        var entry = CampaignAudio.Find(audioId, "campaign audio lookup");
        return ResolveAssetPath(entry.ModDirectory, path, entry.Source, sharedAssetsRoot);
    }

    public string ResolveSoundSetPath(string setId, string path, string sharedAssetsRoot)
    {
        var entry = SoundSets.Find(setId, "sound set lookup");
        return ResolveAssetPath(entry.ModDirectory, path, entry.Source, sharedAssetsRoot);
    }

    private static string ResolveAssetPath(string modDirectory, string path, string source,
        string sharedAssetsRoot)
    {
        // The mod's own "assets" folder is tried first, so a mod file overrides a shared file with
        // the same relative path.
        var modPath = ContentRules.ResolvePath(Path.Combine(modDirectory, "assets"), path, source);
        if (AssetFiles.Exists(modPath)) return modPath;
        var sharedPath = ContentRules.ResolvePath(sharedAssetsRoot, path, source);
        // When neither location has the file, the exception names the shared path as the file that
        // was missing.
        return AssetFiles.Exists(sharedPath) ? sharedPath
            : throw new FileNotFoundException(source + ": asset '" + path + "' is missing. Supply it in the mod or shared assets directory.", sharedPath);
    }

    internal void Add(ContentDocument document, string source, string modDirectory)
    {
        // Each table receives only this document's entries of its own kind, all tagged with the
        // same source and mod directory for later lookups and error messages.
        VisualGeneration.Add(document.VisualGeneration, source, modDirectory);
        IntelligenceOperations.Add(document.IntelligenceOperations, source, modDirectory);
        ProvincePolicies.Add(document.ProvincePolicies, source, modDirectory);
        FactionPersonalities.Add(document.FactionPersonalities, source, modDirectory);
        Ethics.Add(document.Ethics, source, modDirectory);
        GovernmentOffices.Add(document.GovernmentOffices, source, modDirectory);
        GovernmentForms.Add(document.GovernmentForms, source, modDirectory);
        EmpireChoices.Add(document.EmpireChoices, source, modDirectory);
        Characters.Add(document.Characters, source, modDirectory);
        CampaignAudio.Add(document.CampaignAudio, source, modDirectory);
        SoundSets.Add(document.SoundSets, source, modDirectory);
        BattleVoices.Add(document.BattleVoices, source, modDirectory);
        Buildings.Add(document.Buildings, source, modDirectory);
        Resources.Add(document.Resources, source, modDirectory);
        Research.Add(document.Research, source, modDirectory);
        ResearchRules.Add(document.ResearchRules, source, modDirectory);
        PlanetKinds.Add(document.PlanetKinds, source, modDirectory);
        PlanetFeatures.Add(document.PlanetFeatures, source, modDirectory);
        Landmarks.Add(document.Landmarks, source, modDirectory);
        Factions.Add(document.Factions, source, modDirectory);
        FactionDoctrines.Add(document.FactionDoctrines, source, modDirectory);
        FactionTraits.Add(document.FactionTraits, source, modDirectory);
        StationSets.Add(document.StationSets, source, modDirectory);
        Recruitments.Add(document.Recruitments, source, modDirectory);
        Campaigns.Add(document.Campaigns, source, modDirectory);
        MapScenes.Add(document.MapScenes, source, modDirectory);
        Textures.Add(document.Textures, source, modDirectory);
        Planets.Add(document.Planets, source, modDirectory);
        Models.Add(document.Models, source, modDirectory);
        ModelModules.Add(document.ModelModules, source, modDirectory);
        ShipKits.Add(document.ShipKits, source, modDirectory);
        ShipSegments.Add(document.ShipSegments, source, modDirectory);
        ArmourClasses.Add(document.ArmourClasses, source, modDirectory);
        TargetClasses.Add(document.TargetClasses, source, modDirectory);
        ShieldTypes.Add(document.ShieldTypes, source, modDirectory);
        DamageTypes.Add(document.DamageTypes, source, modDirectory);
        BattleAbilities.Add(document.BattleAbilities, source, modDirectory);
        Weapons.Add(document.Weapons, source, modDirectory);
        Ships.Add(document.Ships, source, modDirectory);
        Squadrons.Add(document.Squadrons, source, modDirectory);
        Battles.Add(document.Battles, source, modDirectory);
        Skirmishes.Add(document.Skirmishes, source, modDirectory);
        ThreatRules.Add(document.ThreatRules, source, modDirectory);
        Stories.Add(document.Stories, source, modDirectory);
        StorySpeakers.Add(document.StorySpeakers, source, modDirectory);
        NameSets.Add(document.NameSets, source, modDirectory);
        ColorVisionPalettes.Add(document.ColorVisionPalettes, source, modDirectory);
        BattleResults.Add(document.BattleResults, source, modDirectory);
        DiscoveryRules.Add(document.DiscoveryRules, source, modDirectory);
        Lore.Add(document.Lore, source, modDirectory);
        Admirals.Add(document.Admirals, source, modDirectory);
        Demos.Add(document.Demos, source, modDirectory);
        // This check runs after the tables above have already taken the document's definitions.
        if (document.Text is null)
            throw new InvalidDataException($"{source}: text must be an object. Use an empty object if no text is needed.");
        foreach (var (key, value) in document.Text)
        {
            ContentRules.RequireId(key, source, "text key");
            // A key may appear once per mod directory. A repeat within one mod throws, while the
            // same key in a later mod overwrites the earlier value below. Whitespace-only values
            // count as empty.
            if (string.IsNullOrWhiteSpace(value) || !_textSources.Add((modDirectory, key)))
                throw new InvalidDataException($"{source}: text '{key}' is empty or repeated in this mod. Supply one nonempty value.");
            _text[key] = value;
        }
    }
    /// <summary>
    /// The checks written in this method throw InvalidDataException at the first bad entry. They
    /// use Find lookups across tables, so every document must be added first.
    /// </summary>
    internal void Validate()
	{
        CampaignAudioRules.Validate(this);
        SoundSetRules.Validate(this);
        BattleVoiceRules.Validate(this);
        IntelligenceContentRules.Validate(this);
        ColorVisionRules.Validate(this);
        BattleResultContentRules.Validate(this);
        LoreContentRules.Validate(this);
        DiscoveryContentRules.Validate(this);
        AdmiralContentRules.Validate(this);
        foreach (var entry in Campaigns.Entries)
        {
            var discovery = entry.Definition.Discovery;
            // A missing discovery block fails, as does a NaN or infinite range. Both ranges must
            // lie in the half-open interval from zero to one million, so 0 fails and 1,000,000
            // passes.
            if (discovery is null || !float.IsFinite(discovery.FleetSensorRange)
                || discovery.FleetSensorRange is <= 0 or > 1_000_000
                || !float.IsFinite(discovery.SettlementSensorRange)
                || discovery.SettlementSensorRange is <= 0 or > 1_000_000)
                throw new InvalidDataException($"{entry.Source}: discovery needs finite sensor ranges between zero and one million.");
        }
        FactionContentRules.Validate(this);
        EmpireChoiceRules.Validate(this);
        FactionInstitutionRules.Validate(this);
        foreach (var entry in Textures.Entries)
        {
            // The resolved path is not used here; any exception raised while resolving it surfaces
            // during validation.
            ContentRules.ResolvePath(entry.ModDirectory, entry.Definition.Path, entry.Source);
            // Zero is accepted as is. Any other value must be between 64 and 16384 inclusive, so
            // 32 and 20000 both fail.
            if (entry.Definition.MaxEdge != 0 &&
                entry.Definition.MaxEdge is < 64 or > 16_384)
                throw new InvalidDataException($"{entry.Source}: texture maxEdge must be zero or between 64 and 16384 pixels.");
        }

        ModelAssemblyRules.Validate(this);
        foreach (var entry in Models.Entries)
        {
            ContentRules.ResolvePath(entry.ModDirectory, entry.Definition.Path, entry.Source);
            ModelPartRules.Validate(entry.Definition, entry.Source);
            ModelAppearanceRules.Validate(entry.Definition, entry.Source);
            foreach (var part in entry.Definition.Parts)
                if (part.SourceModelId is { } sourceId)
                {
                    var source = Models.Find(sourceId, entry.Source + " part sourceModelId").Definition;
                    // A part's source model must itself have no parts, no assembly and no mesh
                    // name.
                    if (source.Parts.Length != 0 || source.Assembly is not null || source.MeshName is not null)
                        throw new InvalidDataException(
                            $"{entry.Source}: a part source must name a raw module catalogue.");
                }
            ModelWorkRules.Validate(this, entry.Definition, entry.Source);
            // Every optional texture slot that is set must name an existing texture. When
            // PaintSurface is null its two slots become null and are skipped.
            foreach (var textureId in new[]
            {
                entry.Definition.AlbedoTextureId, entry.Definition.NormalTextureId,
                entry.Definition.MetallicSmoothnessTextureId, entry.Definition.EmissionTextureId,
                entry.Definition.ColorMaskTextureId, entry.Definition.ColorMask2TextureId,
                entry.Definition.WearTextureId, entry.Definition.PaintSurface?.MetallicSmoothnessTextureId,
                entry.Definition.PaintSurface?.LogoTextureId,
                entry.Definition.WaterTextureId, entry.Definition.CloudTextureId,
                entry.Definition.DetailNormalTextureId, entry.Definition.WaveNormalTextureId,
                entry.Definition.HabitationTextureId, entry.Definition.FlowTextureId
            })
                if (textureId is not null) Textures.Find(textureId, entry.Source +
                    " ['" + entry.Definition.Id + "'] texture");
            if (entry.Definition.PolarMaskTextureId is { } polarMask)
                Textures.Find(polarMask, entry.Source +
                    " ['" + entry.Definition.Id + "'] polarMaskTextureId");
            // NaN and infinity are rejected before the range test. For example, a flowSpeed of
            // 0.25 fails because the limit is 0.2.
            if (!float.IsFinite(entry.Definition.FlowStrength) ||
                entry.Definition.FlowStrength is < 0 or > 1 ||
                !float.IsFinite(entry.Definition.FlowSpeed) ||
                entry.Definition.FlowSpeed is < 0 or > 0.2f)
                throw new InvalidDataException(entry.Source + ": '" + entry.Definition.Id +
                    "' needs flowStrength from 0 to 1 and flowSpeed from 0 to 0.2 cycles/second.");
        }

        foreach (var entry in Planets.Entries)
        {
            var planet = entry.Definition;
            PlanetAppearanceRules.Validate(planet, entry.Source);
            Models.Find(planet.ModelId, entry.Source + " planet modelId");
            if (planet.CloudModelId is not null) Models.Find(planet.CloudModelId, entry.Source + " cloudModelId");
            if (planet.Ring is { } ring)
            {
                Models.Find(ring.ModelId, entry.Source + " ring modelId");
                ContentRules.RequirePositive(ring.DiameterRatio, entry.Source, "ring diameterRatio");
                ContentRules.RequirePosition(ring.Color, entry.Source, "ring color");
                ContentRules.RequirePosition(ring.OuterColor, entry.Source, "ring outerColor");
                // Opacity must be finite and lie between 0 and 1; ColorOffset only has to be
                // finite, with no range.
                if (!float.IsFinite(ring.Opacity) || ring.Opacity is < 0 or > 1
                    || !float.IsFinite(ring.ColorOffset))
                    throw new InvalidDataException(entry.Source + ": use finite ring values and opacity between 0 and 1.");
            }
            ContentRules.RequirePosition(planet.AtmosphereColor, entry.Source, "atmosphereColor");
            ContentRules.RequirePosition(planet.WaterColor, entry.Source, "waterColor");
            // Atmosphere strength may go up to 2, so 1.5 passes and 2.5 fails.
            if (!float.IsFinite(planet.AtmosphereStrength)
                || planet.AtmosphereStrength is < 0 or > 2)
                throw new InvalidDataException(entry.Source + ": atmosphereStrength must be between 0 and 2.");
        }

        BattleContentRules.ValidateTables(this);
        WeaponRules.Validate(this);

        foreach (var entry in Ships.Entries)
        {
            var ship = entry.Definition;
            var source = entry.Source + " ['" + ship.Id + "']";
            RequireText(ship.NameKey, source);
            if (ship.WeaponId is not null) Weapons.Find(ship.WeaponId, source + " weaponId");
            Models.Find(ship.ModelId, source + " modelId");
            // The pattern also fails when the array is null. An empty array passes and nine IDs
            // fail.
            if (ship.ModelVariantIds is not { Length: <= 8 })
                throw new InvalidDataException(source + ": modelVariantIds needs 0 to 8 model IDs.");
            foreach (var id in ship.ModelVariantIds) Models.Find(id, source + " modelVariantIds");
            ContentRules.RequirePositive(ship.LengthMeters, source, "lengthMeters");
            if (!float.IsFinite(ship.SpeedMetersPerSecond)
                || ship.SpeedMetersPerSecond < 0)
                throw new InvalidDataException(source + ": 'speedMetersPerSecond' must be a finite number of zero or more.");
            ContentRules.RequirePositive(ship.HullPoints, source, "hullPoints");
            BattleContentRules.ValidateShip(this, ship, source);
        }

        foreach (var entry in Squadrons.Entries)
        {
            var squadron = entry.Definition;
            var source = entry.Source + " ['" + squadron.Id + "']";
            RequireText(squadron.NameKey, source);
            var ship = Ships.Find(squadron.ShipId, source + " shipId").Definition;
            // The row limit is the larger of the fixed battle count and the range maximum. With
            // count 6 and range 4..10, shipsPerRow may be up to 10.
            int maximumPerRow = Math.Max(
                squadron.BattleShipCount, squadron.BattleShipRange?.Maximum ?? 0);
            if (squadron.ShipCount is < 1 or > 4_096 ||
                squadron.BattleShipCount < 1 || squadron.BattleShipCount > squadron.ShipCount ||
                squadron.ShipsPerRow < 1 || squadron.ShipsPerRow > maximumPerRow)
                throw new InvalidDataException($"{source}: use 1-4096 ships, 1-shipCount battleShipCount and 1-battleShipCount shipsPerRow.");
            // The range is checked against 1..ShipCount before battleShipCount is required to fall
            // inside it.
            squadron.BattleShipRange?.Validate(source, "battleShipRange", 1, squadron.ShipCount);
            if (squadron.BattleShipRange is { } battleRange &&
                (squadron.BattleShipCount < battleRange.Minimum || squadron.BattleShipCount > battleRange.Maximum))
                throw new InvalidDataException($"{source}: battleShipCount must lie within battleShipRange.");
            // The long cast keeps the product from overflowing. For example, 10 per row at scale
            // 50 gives 500 and passes, while 100 at scale 50 gives 5000 and fails.
            if (squadron.BattleShipScale is < 1 or > 50 ||
                (long)maximumPerRow * squadron.BattleShipScale > 4_096)
                throw new InvalidDataException($"{source}: use battleShipScale 1-50, with no more than 4,096 battle ships in a squadron.");
            ContentRules.RequirePositive(squadron.SpacingMeters, source, "spacingMeters");
            // Spacing must be at least the ship length, so 120-metre ships need spacing of 120 or
            // more.
            if (squadron.SpacingMeters < ship.LengthMeters)
                throw new InvalidDataException($"{source}: spacingMeters must be at least the ship length ({ship.LengthMeters}).");
        }

        CampaignContentRules.Validate(this);
        ThreatContentRules.Validate(this);
        MapContentRules.Validate(this);
        StoryContentRules.Validate(this);
        DemoContentRules.Validate(this);
        // Battles and skirmishes are checked last, after every table they refer to has been
        // checked.
        foreach (var entry in Battles.Entries) ValidateBattle(entry);
        foreach (var entry in Skirmishes.Entries)
            entry.Definition.Validate(this, entry.Source + " ['" + entry.Definition.Id + "']");
    }

    /// <summary>
    /// Checks a single battle: its name text, its referenced models and target classes, its
    /// optional sub-blocks, the required death blast, the AI sides and the deployments.
    /// </summary>
    private void ValidateBattle(ContentEntry<BattleDefinition> entry)
    {
        var battle = entry.Definition;
        var source = entry.Source + " ['" + battle.Id + "']";
        RequireText(battle.NameKey, source);
        if (battle.BackgroundModelId is not null) Models.Find(battle.BackgroundModelId, source);
        battle.Scenery?.Validate(this, source);
        battle.Captures?.Validate(this, source);
        battle.StationJumps?.Validate(source);
        battle.Effects?.Validate(this, source);
        // Controls are validated with the battle's effects passed in, which may be null when the
        // battle has none.
        battle.Controls?.Validate(this, source, battle.Effects);
        if (battle.DeathBlast is null) throw new InvalidDataException(source + ": supply deathBlast.");
        battle.DeathBlast.Validate(this, source);
        BattleContentRules.ValidateBattle(battle, source);
        foreach (var id in battle.JumpIn.CapitalTargetClassIds)
            TargetClasses.Find(id, source + " jumpIn capitalTargetClassIds");
        // A null array fails. Values must be 0 or 1 with no repeats, so at most two entries are
        // possible and an empty array passes.
        if (battle.AiSides is null
            || battle.AiSides.Any(side => side is < 0 or > 1) || battle.AiSides.Distinct().Count() != battle.AiSides.Length)
            throw new InvalidDataException(source + ": aiSides must contain unique sides 0 or 1.");
        if (battle.Deployments is not { Length: >= 2 and <= 256 })
            throw new InvalidDataException(source + ": deployments must contain 2-256 entries.");
        int sides = 0;
        foreach (var deployment in battle.Deployments)
        {
            if (deployment is null || deployment.Side is < 0 or > 1 || deployment.Count is < 1 or > 40)
                throw new InvalidDataException(source + ": each deployment needs side 0 or 1 and count 1-40.");
            Squadrons.Find(deployment.SquadronId, source + " squadronId");
            ContentRules.RequirePosition(deployment.Position, source, "position");
            ContentRules.RequirePosition(deployment.SquadronOffset, source, "squadronOffset");
            // Side 0 sets bit value 1 and side 1 sets bit value 2, so both sides together give 3.
            // If every deployment is on side 0, the mask is 1 and the check below throws.
            sides |= 1 << deployment.Side;
        }
        if (sides != 3) throw new InvalidDataException(source + ": deploy both sides.");
    }

    internal void RequireText(string key, string source)
    {
        // Same lookup as HasText, but it throws with the caller's source instead of returning
        // false. The message always says nameKey, whichever key was passed.
        if (key is null || !_text.ContainsKey(key))
            throw new InvalidDataException($"{source}: nameKey '{key}' has no text. Add the translation or correct nameKey.");
    }
}
