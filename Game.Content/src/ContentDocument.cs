using System.Text.Json.Nodes;

namespace Game.Content;

/// <summary>
/// Represents the complete strongly typed game content package.
/// </summary>
/// <remarks>
/// Each property holds one category of content definitions. Collections default to empty and the text table uses ordinal key comparison.
/// </remarks>
public sealed record ContentDocument
{
    /// <summary>
    /// Gets or sets the JSON schema version accepted by this release.
    /// </summary>
    public required int SchemaVersion { get; init; }
    /// <summary>
    /// Gets or sets the visual generation definitions.
    /// </summary>
    public VisualGenerationDefinition[] VisualGeneration { get; set; } = [];
    /// <summary>
    /// Gets or sets the intelligence operations definitions.
    /// </summary>
    public IntelligenceOperationDefinition[] IntelligenceOperations { get; set; } = [];
    /// <summary>
    /// Gets or sets the government offices definitions.
    /// </summary>
    public GovernmentOfficeDefinition[] GovernmentOffices { get; set; } = [];
    /// <summary>
    /// Gets or sets the empire choices definitions.
    /// </summary>
    public EmpireChoiceDefinition[] EmpireChoices { get; set; } = [];
    /// <summary>
    /// Gets or sets the government forms definitions.
    /// </summary>
    public GovernmentFormDefinition[] GovernmentForms { get; set; } = [];
    /// <summary>
    /// Gets or sets the province policies definitions.
    /// </summary>
    public ProvincePolicyDefinition[] ProvincePolicies { get; set; } = [];
    /// <summary>
    /// Gets or sets the faction personality rules definitions.
    /// </summary>
    public FactionPersonalityRulesDefinition[] FactionPersonalities { get; set; } = [];
    /// <summary>
    /// Gets or sets the ethic rules definitions.
    /// </summary>
    public EthicRulesDefinition[] Ethics { get; set; } = [];
    /// <summary>
    /// Gets or sets the character definitions. Like every other list here it starts as an empty
    /// array, so a document deserialised without this property still yields a usable, zero-length
    /// collection rather than null.
    /// </summary>
    public CharacterDefinition[] Characters { get; set; } = [];
    /// <summary>
    /// Gets or sets the campaign audio definitions.
    /// </summary>
    public CampaignAudioDefinition[] CampaignAudio { get; set; } = [];
    /// <summary>
    /// Gets or sets the battle voices definitions.
    /// </summary>
    public BattleVoicesDefinition[] BattleVoices { get; set; } = [];
    /// <summary>
    /// Gets or sets the sound sets definitions.
    /// </summary>
    public SoundSetDefinition[] SoundSets { get; set; } = [];
    /// <summary>
    /// Gets or sets the buildings definitions.
    /// </summary>
    public BuildingDefinition[] Buildings { get; set; } = [];
    /// <summary>
    /// Gets or sets the resources definitions.
    /// </summary>
    public ResourceDefinition[] Resources { get; set; } = [];
    /// <summary>
    /// Gets or sets the research definitions.
    /// </summary>
    public ResearchDefinition[] Research { get; set; } = [];
    /// <summary>
    /// Gets or sets the research rules definitions.
    /// </summary>
    public ResearchRulesDefinition[] ResearchRules { get; set; } = [];
    /// <summary>
    /// Gets or sets the planet kinds definitions.
    /// </summary>
    public PlanetKindDefinition[] PlanetKinds { get; set; } = [];
    /// <summary>
    /// Gets or sets the planet features definitions.
    /// </summary>
    public PlanetFeatureDefinition[] PlanetFeatures { get; set; } = [];
    /// <summary>
    /// Gets or sets the landmarks definitions.
    /// </summary>
    public LandmarkDefinition[] Landmarks { get; set; } = [];
    /// <summary>
    /// Gets or sets the factions definitions.
    /// </summary>
    public FactionDefinition[] Factions { get; set; } = [];
    /// <summary>
    /// Gets or sets the faction doctrines definitions.
    /// </summary>
    public FactionDoctrineDefinition[] FactionDoctrines { get; set; } = [];
    /// <summary>
    /// Gets or sets the faction traits definitions.
    /// </summary>
    public FactionTraitDefinition[] FactionTraits { get; set; } = [];
    /// <summary>
    /// Gets or sets the station sets definitions.
    /// </summary>
    public StationSetDefinition[] StationSets { get; set; } = [];
    /// <summary>
    /// Gets or sets the recruitments definitions.
    /// </summary>
    public RecruitmentDefinition[] Recruitments { get; set; } = [];
    /// <summary>
    /// Gets or sets the campaigns definitions.
    /// </summary>
    public CampaignDefinition[] Campaigns { get; set; } = [];
    /// <summary>
    /// Gets or sets the campaign rule JSON objects.
    /// </summary>
    public JsonObject[] CampaignRules { get; set; } = [];
    /// <summary>
    /// Gets or sets the map scenes definitions.
    /// </summary>
    public MapSceneDefinition[] MapScenes { get; set; } = [];
    /// <summary>
    /// Gets or sets the textures definitions.
    /// </summary>
    public TextureDefinition[] Textures { get; set; } = [];
    /// <summary>
    /// Gets or sets the planets definitions.
    /// </summary>
    public PlanetDefinition[] Planets { get; set; } = [];
    /// <summary>
    /// Gets or sets the models definitions.
    /// </summary>
    public ModelDefinition[] Models { get; set; } = [];
    /// <summary>
    /// Gets or sets the model modules definitions.
    /// </summary>
    public ModelModuleDefinition[] ModelModules { get; set; } = [];
    /// <summary>
    /// Gets or sets the ship kits definitions.
    /// </summary>
    public ShipKitDefinition[] ShipKits { get; set; } = [];
    /// <summary>
    /// Gets or sets the ship segment catalogue definitions.
    /// </summary>
    public ShipSegmentCatalogDefinition[] ShipSegments { get; set; } = [];
    /// <summary>
    /// Gets or sets the target classes definitions.
    /// </summary>
    public TargetClassDefinition[] TargetClasses { get; set; } = [];
    /// <summary>
    /// Gets or sets the shield types definitions.
    /// </summary>
    public ShieldTypeDefinition[] ShieldTypes { get; set; } = [];
    /// <summary>
    /// Gets or sets the armour classes definitions.
    /// </summary>
    public ArmourClassDefinition[] ArmourClasses { get; set; } = [];
    /// <summary>
    /// Gets or sets the damage types definitions.
    /// </summary>
    public DamageTypeDefinition[] DamageTypes { get; set; } = [];
    /// <summary>
    /// Gets or sets the battle abilities definitions.
    /// </summary>
    public BattleAbilityDefinition[] BattleAbilities { get; set; } = [];
    /// <summary>
    /// Gets or sets the weapons definitions.
    /// </summary>
    public WeaponDefinition[] Weapons { get; set; } = [];
    /// <summary>
    /// Gets or sets the ships definitions.
    /// </summary>
    public ShipDefinition[] Ships { get; set; } = [];
    /// <summary>
    /// Gets or sets the squadrons definitions.
    /// </summary>
    public SquadronDefinition[] Squadrons { get; set; } = [];
    /// <summary>
    /// Gets or sets the battles definitions.
    /// </summary>
    public BattleDefinition[] Battles { get; set; } = [];
    /// <summary>
    /// Gets or sets the skirmishes definitions.
    /// </summary>
    public SkirmishDefinition[] Skirmishes { get; set; } = [];
    /// <summary>
    /// Gets or sets the threat rules definitions.
    /// </summary>
    public ThreatRulesDefinition[] ThreatRules { get; set; } = [];
    /// <summary>
    /// Gets or sets the story definitions. An absent property leaves the empty default in place; an
    /// explicit JSON null is not covered by that default and would replace it.
    /// </summary>
    public StoryDefinition[] Stories { get; set; } = [];
    /// <summary>
    /// Gets or sets the story speakers definitions.
    /// </summary>
    public StorySpeakerDefinition[] StorySpeakers { get; set; } = [];
    /// <summary>
    /// Gets or sets the name sets definitions.
    /// </summary>
    public NameSetDefinition[] NameSets { get; set; } = [];
    /// <summary>
    /// Gets or sets the colour vision palettes definitions.
    /// </summary>
    public ColorVisionPaletteDefinition[] ColorVisionPalettes { get; set; } = [];
    /// <summary>
    /// Gets or sets the battle result rules definitions.
    /// </summary>
    public BattleResultRulesDefinition[] BattleResults { get; set; } = [];
    /// <summary>
    /// Gets or sets the discovery rules definitions.
    /// </summary>
    public DiscoveryRulesDefinition[] DiscoveryRules { get; set; } = [];
    /// <summary>
    /// Gets or sets the lore definitions. The empty default means code reading this list can
    /// enumerate it directly when the source omits it.
    /// </summary>
    public LoreDefinition[] Lore { get; set; } = [];
    /// <summary>
    /// Gets or sets the admiral rules definitions. Although the rules come as an array, nothing in
    /// this record limits how many entries it may hold, so zero, one or several are all
    /// representable.
    /// </summary>
    public AdmiralRulesDefinition[] Admirals { get; set; } = [];
    /// <summary>
    /// Gets or sets the demo definitions. Since this is a settable array on a record, record
    /// equality compares the array reference rather than its contents, so two documents with equal
    /// demo entries in separate arrays are not equal.
    /// </summary>
    public DemoDefinition[] Demos { get; set; } = [];
    /// <summary>
    /// Gets or sets localisation key to text.
    /// </summary>
    public Dictionary<string, string> Text { get; set; } = new(StringComparer.Ordinal);
    /// <summary>
    /// A document with no definitions and no text.
    /// </summary>
    public static ContentDocument Empty { get; } = new() { SchemaVersion = 1 };
}
