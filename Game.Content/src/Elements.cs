/*
 * Defines the fixed value sets that game content and saved games use: ship parts and roles,
 * skirmish maps and modes, sites, factions and their insight and personality, research, story
 * triggers, objectives and effects, text plural rules, and map record kinds. Every enum except
 * ShipClassTier carries a JsonStringEnumConverter, so JSON holds member names instead of numbers.
 * The enums share no state and need no call order. Several reuse a member name with an unrelated
 * number, such as Missile, Torpedo, Ion, Siege, WinBattles, MakePeace and Authority, so convert
 * between them by name rather than by cast.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>A shared id used by many definitions.</summary>
public interface IContentDefinition { string Id { get; } }

/// <summary>
/// With the string converter, JSON spells each member exactly as declared, for example
/// "ShieldGenerator". Renaming a member changes the text that existing content files must contain.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<HardpointKind>))]
public enum HardpointKind
{
    Weapon,
    ShieldGenerator,
    Engine,
    Hangar,
}

[JsonConverter(typeof(JsonStringEnumConverter<ProjectileKind>))]
public enum ProjectileKind
{
    Beam,
    Bolt,
    Missile,
    Flak,
    Rail,
}

/// <summary>Weapon effect family.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<WeaponFamily>))]
public enum WeaponFamily
{
    Autocannon,
    Railgun,
    Laser,
    Plasma,
    /// <summary>
    /// Missile is 4 here but 2 in ProjectileKind. The same JSON text binds to whichever enum the
    /// target property uses.
    /// </summary>
    Missile,
    Torpedo,
    Flak,
    Ion,
}

[JsonConverter(typeof(JsonStringEnumConverter<ShipRole>))]
public enum ShipRole
{
    Raider,
    Escort,
    /// <summary>
    /// Torpedo and Ion are also WeaponFamily members, at 5 and 7, but here they are 2 and 3. A
    /// numeric cast from one enum to the other therefore lands on a different member.
    /// </summary>
    Torpedo,
    Ion,
    Artillery,
    Line,
    Carrier,
    HeavyLine,
    Fighter,
    Bomber,
    Structure,
}

/// <summary>
/// This enum has no converter attribute, so unless the serializer options add one, System.Text.Json
/// writes it as a number: Small 0, Medium 1, Cruiser 2, Capital 3.
/// </summary>
public enum ShipClassTier
{
    Small,
    Medium,
    Cruiser,
    Capital,
}

/// <summary>Closing-range doctrine.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<ShipHandling>))]
public enum ShipHandling
{
    Line,
    Dogfight,
    Skirmish,
}

/// <summary>Named skirmish maps.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SkirmishLayoutShape>))]
public enum SkirmishLayoutShape
{
    Ring,
    Front,
    Pass,
    Rift,
    Centre,
    Wheel,
    Spread,
    Sectors,
    Clusters,
    /// <summary>
    /// Siege is 9 in this layout enum and 1 in SkirmishModeKind. The two stay distinct types even
    /// though their JSON text matches.
    /// </summary>
    Siege,
    Open,
    Holdout,
    Gates,
    Pools,
    Breakthrough,
    Deathmatch,
}

/// <summary>Play loop.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SkirmishModeKind>))]
public enum SkirmishModeKind
{
    Classic,
    Siege,
    FleetBattle,
    Survival,
}

/// <summary>Map background.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SkirmishMapWorld>))]
public enum SkirmishMapWorld
{
    /// <summary>
    /// None is the first member, at 0, so an unset field or default(SkirmishMapWorld) means no
    /// background.
    /// </summary>
    None,
    Distant,
    Orbit,
}

/// <summary>Sandbox shape part.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SandboxShapePartKind>))]
public enum SandboxShapePartKind
{
    Disc,
    Core,
    Arms,
    Bar,
    Ring,
    Clusters,
    Spokes,
}

/// <summary>Weapon or module facing.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<HardpointFacing>))]
public enum HardpointFacing
{
    /// <summary>
    /// Turret is 0, so a facing left at its default value reads as Turret.
    /// </summary>
    Turret,
    Fore,
    Aft,
    Broadside,
}

[JsonConverter(typeof(JsonStringEnumConverter<SkirmishPlaceKind>))]
public enum SkirmishPlaceKind
{
    Fortress,
    Dock,
    RepairYard,
    Relay,
    Salvage,
}

/// <summary>Skirmish point role.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SkirmishPointTier>))]
public enum SkirmishPointTier
{
    Home,
    Contested,
    Prize,
}

/// <summary>Site signal.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SiteSign>))]
public enum SiteSign
{
    Hulls,
    Haze,
}

/// <summary>Site risk.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SiteRisk>))]
public enum SiteRisk
{
    /// <summary>
    /// None is 0, so an unset risk is None. Values then rise by one per member up to High at 3.
    /// </summary>
    None,
    Low,
    Medium,
    High,
}

/// <summary>Site reward lane.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<SiteRelicEffect>))]
public enum SiteRelicEffect
{
    SensorRange,
    InvestigationTurns,
    ResearchCost,
    FleetUpkeep,
}

/// <summary>Covert campaign action.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<IntelligenceEffect>))]
public enum IntelligenceEffect
{
    Infiltrate,
    SabotageShipyard,
}

/// <summary>Faction role.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<FactionRole>))]
public enum FactionRole
{
    Empire,
    FallenEmpire,
    Marauder,
    Crisis,
    Political,
    Sandbox,
    Player,
    Minor,
}

/// <summary>Civil or naval growth.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<FactionDoctrineKind>))]
public enum FactionDoctrineKind
{
    Civil,
    Naval,
}

/// <summary> Saved-game mode.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<GameMode>))]
public enum GameMode
{
    /// <summary>
    /// Campaign is 0, so a default GameMode is Campaign, not Sandbox.
    /// </summary>
    Campaign,
    Sandbox,
}

/// <summary>Situation a vassal overlord can direct.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<VassalDuty>))]
public enum VassalDuty
{
    /// <summary>
    /// General is 0 and is the value an unset duty takes.
    /// </summary>
    General,
    Research,
    Defence,
    Industry,
}

[JsonConverter(typeof(JsonStringEnumConverter<FactionInsightContact>))]
public enum FactionInsightContact
{
    Sensors,
    Trade,
    Alliance,
    Access,
    Vassal,
}

[JsonConverter(typeof(JsonStringEnumConverter<FactionInsightLevel>))]
public enum FactionInsightLevel
{
    /// <summary>
    /// The levels run None 0, Contact 1, Network 2, and a default value reads as None.
    /// </summary>
    None,
    Contact,
    Network,
}

[JsonConverter(typeof(JsonStringEnumConverter<FactionInsightFact>))]
public enum FactionInsightFact
{
    Archetype,
    Stance,
    Behaviour,
    OpinionCauses,
    LeaderTraits,
    ExactValues,
    Agenda,
    PlanFocus,
}

/// <summary>One of the four ethic axes a faction can specialise on.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<EthicAxis>))]
public enum EthicAxis
{
    /// <summary>
    /// These axes are numbered Authority 0 to Belief 3.
    /// </summary>
    Authority,
    Militancy,
    Openness,
    Belief,
}

/// <summary>What kind of ethic choice this is.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<EmpireChoiceKind>))]
public enum EmpireChoiceKind
{
    Civic,
    Origin,
}

/// <summary>One axis of faction personality.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<FactionPersonalityAxis>))]
public enum FactionPersonalityAxis
{
    Ambition,
    Commerce,
    Boldness,
    Pride,
    Loyalty,
    Independence,
    Patience,
    DevelopmentWeight,
    ResearchWeight,
    ExplorationWeight,
    SettlementWeight,
    ConquestWeight,
    ReconnaissanceWeight,
    WarPressureWeight,
    TradeWeight,
    AllianceWeight,
    RecoveryWeight,
    DefenceWeight,
    FrontierDefenceWeight,
    RecruitmentWeight,
    IntelligenceWeight,
    StationWeight,
    TerritoryWeight,
    FortifyWeight,
    RaidWeight,
    /// <summary>
    /// The last four members repeat the EthicAxis names but sit at 25 to 28, not 0 to 3. For
    /// example, casting EthicAxis.Openness (2) to this enum gives Boldness.
    /// </summary>
    Authority,
    Militancy,
    Openness,
    Belief,
}

/// <summary>Where a research breakthrough measures progress.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<ResearchBreakthroughKind>))]
public enum ResearchBreakthroughKind
{
    /// <summary>
    /// WinBattles is 0 here but 14 in StoryObjectiveKind, so the shared name does not mean a shared
    /// number.
    /// </summary>
    WinBattles,
    DestroyShips,
    OwnBuildings,
    HoldFeature,
    InvestigateSites,
    SignAgreements,
    CaptureSettlements,
    ReachSettlementLevel,
    RecruitSquadrons,
    HoldLandmark,
    StoryFlag,
}

[JsonConverter(typeof(JsonStringEnumConverter<ResearchWeightKind>))]
public enum ResearchWeightKind
{
    GovernmentForm,
    Personality,
    Doctrine,
    Feature,
    Landmark,
    Research,
    Family,
    AdmiralSkill,
    CharacterTrait,
}

[JsonConverter(typeof(JsonStringEnumConverter<FleetStationFormationShape>))]
public enum FleetStationFormationShape
{
    Screen,
    Hangar,
    Ranks,
}

/// <summary>What a squadron does when it parks in the formation.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<FleetStationTask>))]
public enum FleetStationTask
{
    Patrol,
    Sortie,
    Supply,
}

/// <summary>A run-eligible story trigger event.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<StoryTriggerKind>))]
public enum StoryTriggerKind
{
    ChapterStarted,
    ChapterCompleted,
    ObjectiveCompleted,
    TurnReached,
    EachTurn,
    SystemTaken,
    SystemLost,
    WarStarted,
    PeaceMade,
    FactionDestroyed,
    BattleWon,
    BattleLost,
    CrisisStarted,
    /// <summary>
    /// ChapterFailed comes last, at 13, and is not next to ChapterCompleted (1). Only numeric uses
    /// see this position, since JSON stores the name.
    /// </summary>
    ChapterFailed,
}

/// <summary>A shared situation for ambient faction voice.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<FactionVoiceSituation>))]
public enum FactionVoiceSituation
{
    Greeting,
    Accept,
    Refuse,
    War,
    Peace,
}

/// <summary>One objective family the board can measure.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<StoryObjectiveKind>))]
public enum StoryObjectiveKind
{
    HoldSystem,
    HoldProvince,
    HoldSystems,
    HoldProvinces,
    DestroyFaction,
    MakeVassal,
    MakeAlliance,
    MakePeace,
    CompleteResearch,
    ResearchCount,
    IncomePerTurn,
    DevelopSettlement,
    HoldStarbase,
    SquadronCount,
    WinBattles,
    SurviveTurns,
    DefeatCrisis,
    DefeatFleet,
    FlagSet,
    TradeAgreements,
    AtPeace,
}

/// <summary>A condition that can gate objectives, branches, and chapter start.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<StoryConditionKind>))]
public enum StoryConditionKind
{
    Flag,
    HoldsSystem,
    HoldsProvince,
    AtWar,
    Allied,
    FactionAlive,
    TurnAtLeast,
    CreditsAtLeast,
    SystemsAtLeast,
    ChapterActive,
    ObjectiveComplete,
    FlagTurnsAtLeast,
    SystemUnowned,
    CrisisDefeated,
}

/// <summary>One effect a story action or briefing trigger can apply.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<StoryEffectKind>))]
public enum StoryEffectKind
{
    Credits,
    Resource,
    Stability,
    Opinion,
    DeclareWar,
    /// <summary>
    /// MakePeace is 5 here and 7 in StoryObjectiveKind. The two members belong to separate enums.
    /// </summary>
    MakePeace,
    GrantSystem,
    SpawnFleet,
    CharacterLoyalty,
    Reveal,
    SetFlag,
    ClearFlag,
    StartChapter,
    EndStory,
    FocusEnemy,
    StartCrisis,
    PayMarauderTribute,
    HireMarauders,
    Alliance,
    TradeAgreement,
    RecruitCharacter,
}

/// <summary>A plural-form family the pack declares for its own locales.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<TextPluralRule>))]
public enum TextPluralRule
{
    /// <summary>No plural change.</summary>
    Other,
    /// <summary>
    /// The two documented rules on either side of this member say what they do, while this one
    /// carries no comment of its own.
    /// </summary>
    OneOther,
    /// <summary>French, Portuguese: zero counts as one.</summary>
    OneIncludesZero,
    EastSlavic,
    Polish,
    Czech,
    Arabic,
}

[JsonConverter(typeof(JsonStringEnumConverter<InstitutionSource>))]
public enum InstitutionSource
{
    Legitimacy,
    Patronage,
    Service,
    Credit,
    Consent,
    Renown,
    Readiness,
    Evidence,
}

/// <summary>What kind of record this map coordinate is.</summary>
[JsonConverter(typeof(JsonStringEnumConverter<MapObjectRole>))]
public enum MapObjectRole
{
    Background,
    Star,
    Moon,
    Settlement,
    Shipyard,
    Building,
    Landmark,
    /// <summary>
    /// JSON reads and writes this member as "CentralStation" while code calls it Starbase, so
    /// content must use the attribute's text. That text also differs from the separate Station
    /// member.
    /// </summary>
    [JsonStringEnumMemberName("CentralStation")]
    Starbase,
    Planet,
    Marker,
    Independent,
    Terrain,
    System,
    Enemy,
    Facility,
    Hazard,
    Station,
    /// <summary>
    /// None is the last member, at 17, so default(MapObjectRole) is Background (0), not None. Code
    /// that means "no role" has to set None explicitly.
    /// </summary>
    None,
}
