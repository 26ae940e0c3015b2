namespace Game.Content;

/// <summary>
/// Content definition for a deployable fleet station role.
/// </summary>
public sealed record FleetStationRoleDefinition
{
    /// <summary>
    /// Unique identifier for this role.
    /// </summary>
    public required string Id { get; init; }

    /// <summary>
    /// Localization key for the display name.
    /// </summary>
    public required string NameKey { get; init; }

    /// <summary>
    /// Localization key for the short label.
    /// </summary>
    public required string LabelKey { get; init; }

    /// <summary>
    /// Localization key for the description.
    /// </summary>
    public required string DescriptionKey { get; init; }

    /// <summary>
    /// Number of turns required to deploy this role.
    /// </summary>
    public int DeployTurns { get; init; }

    /// <summary>
    /// Number of turns required to dismantle this role.
    /// </summary>
    public int DismantleTurns { get; init; }

    /// <summary>
    /// Percent of full station cost to pay when this role is chosen.
    /// </summary>
    public int CostPercent { get; init; }

    /// <summary>
    /// Percent of full station upkeep to pay once deployed.
    /// </summary>
    public int UpkeepPercent { get; init; }

    /// <summary>
    /// Percent by which squadron upkeep is cut.
    /// </summary>
    public int SquadronUpkeepCutPercent { get; init; }

    /// <summary>
    /// Minimum number of combat squadrons required in the fleet to deploy.
    /// </summary>
    public int MinimumSquadrons { get; set; } = 1;

    /// <summary>
    /// Control radius in world units.
    /// </summary>
    public float ControlRadius { get; init; }

    /// <summary>
    /// Supply radius in world units.
    /// </summary>
    public float SupplyRadius { get; init; }

    /// <summary>
    /// Raid radius in world units.
    /// </summary>
    public float RaidRadius { get; init; }

    /// <summary>
    /// Percent applied to raids.
    /// </summary>
    public int RaidPercent { get; init; }

    /// <summary>
    /// Number of ships that can be replaced per turn.
    /// </summary>
    public int ReplaceShipsPerTurn { get; init; }

    /// <summary>
    /// Percent of a squadron that can be replaced per turn.
    /// </summary>
    public int ReplaceSquadronPercent { get; init; }

    /// <summary>
    /// Siege damage percent contribution by this station role.
    /// </summary>
    public int SiegeDamagePercent { get; init; }

    /// <summary>
    /// Assault strength percent contribution by this station role.
    /// </summary>
    public int AssaultStrengthPercent { get; init; }

    /// <summary>
    /// When true, opens defence zones.
    /// </summary>
    public bool OpensDefenceZones { get; init; }

    /// <summary>
    /// When true, prevents defence zone recovery at the target.
    /// </summary>
    public bool StopsDefenceRecovery { get; init; }

    /// <summary>
    /// When true, delivers goods forward rather than at the fleet location.
    /// </summary>
    public bool ForwardDelivery { get; init; }

    /// <summary>
    /// Delivery speed percent.
    /// </summary>
    public int DeliverySpeedPercent { get; init; }

    /// <summary>
    /// When true, this station role stops raids.
    /// </summary>
    public bool StopsRaids { get; init; }

    /// <summary>
    /// Fleet range in turns.
    /// </summary>
    public int FleetRangeTurns { get; init; }

    /// <summary>
    /// Optional battle squadron id carried by this role.
    /// </summary>
    public string? BattleSquadronId { get; init; }

    /// <summary>
    /// When true, the station can jump with its fleet.
    /// </summary>
    public bool StationJumps { get; init; }

    /// <summary>
    /// Optional appearance data for clients.
    /// </summary>
    public FleetStationAppearanceDefinition? Appearance { get; init; }
}
