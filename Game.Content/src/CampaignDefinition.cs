/*
 * Holds one campaign's content settings as a record that System.Text.Json fills from content data,
 * and it implements IContentDefinition. Members marked required must be present when the object is
 * created or deserialized. Optional nested sections default to fresh empty objects or empty
 * arrays, so readers need no null checks on them. Nullable members stay null when the data leaves
 * them out.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// As a record it compares by value, but its array members compare by reference, so two loads of
/// the same data into separate arrays are not equal.
/// </summary>
public sealed record CampaignDefinition : IContentDefinition
{
    /// <summary>
    /// The JSON key is centralStation, not Starbase; the property is not required, so it stays null
    /// when that key is missing.
    /// </summary>
    [JsonPropertyName("centralStation")]
    public StarbaseDefinition Starbase { get; init; } = null!;

    public required string Id { get; init; }

    public required string NameKey { get; init; }

    public string? AudioId { get; init; }

    public CampaignWorkLightDefinition? ShipyardWork { get; init; }

    /// <summary>
    /// Unlike init members, set accessors on sections such as this one let code replace them after
    /// loading.
    /// </summary>
    public CampaignFleetAppearanceDefinition FleetAppearance { get; set; } = new();

    public CampaignMapAppearanceDefinition MapAppearance { get; set; } = new();

    public required int[] StartingCredits { get; init; }

    public required string[] FactionIds { get; init; }

    public CampaignDiscoveryDefinition Discovery { get; set; } = new();

    public CampaignIntelligenceDefinition Intelligence { get; set; } = new();

    public DiplomacyDefinition Diplomacy { get; set; } = new();

    public required int FleetCapacity { get; init; }

    public required int MaximumFleetCapacity { get; init; }

    public required CampaignSystemDefinition[] Systems { get; init; }

    public required string BattleId { get; init; }

    public required float ComputerBattleStepSeconds { get; init; }

    public required CampaignCameraDefinition Camera { get; init; }
    public required string BackgroundModelId { get; init; }

    public required float FleetControlRadius { get; init; }
    /// <summary>
    /// Not required, so it is 0 when the data leaves it out, unlike FleetControlRadius above.
    /// </summary>
    public float ReinforcementRadius { get; init; }

    public required float MovementPerTurn { get; init; }

    public required float ReachPerTurn { get; init; }

    public required PositionDefinition FleetArrivalOffset { get; init; }

    public required CampaignFleetDefinition[] Fleets { get; init; }

    public CampaignAiDefinition[] Ai { get; set; } = [];

    public ProvinceDefinition[] Provinces { get; set; } = [];

    public GalaxyLayoutDefinition? GalaxyLayout { get; init; }

    public string[] OfficeIds { get; set; } = [];

    public string[] PolicyIds { get; set; } = [];

    public string[] CharacterIds { get; set; } = [];

    public FactionCreationDefinition? FactionCreation { get; init; }

    public CampaignConstructionDefinition Construction { get; set; } = new();

    public CampaignPlacesDefinition Places { get; set; } = new();

    public GovernorRulesDefinition Governors { get; set; } = new();

    public SettlementDevelopmentDefinition? Development { get; init; }

    public CampaignDefenceBatteriesDefinition? DefenceBatteries { get; init; }

    /// <summary>
    /// Null rather than 0 when omitted, so a missing cost can be told apart from a zero cost.
    /// </summary>
    public int? FoundingCost { get; init; }

    public int BlockadeIncomeLossPercent { get; init; }

    public CampaignBattleSitesDefinition BattleSites { get; set; } = new();

    public CampaignHistoryDefinition History { get; set; } = new();

    /// <summary>
    /// Falls back to 500 when the data omits it.
    /// </summary>
    public float FleetTransferRange { get; set; } = 500.0f;

    public FleetStationRulesDefinition FleetStations { get; set; } = new();

    public CampaignSpoilsDefinition Spoils { get; set; } = new();

    public CampaignRetreatDefinition Retreat { get; set; } = new();

    public CampaignGoalDefinition Goals { get; set; } = new();

    public CampaignIdentityDefinition Identity { get; set; } = new();

    public string? RulesFromCampaignId { get; init; }

    public SandboxRulesDefinition? Sandbox { get; init; }

    public CampaignThreatsDefinition? Threats { get; init; }

    public GameSetup? Setup { get; init; }
}
