/*
 * Battle enumerations covering ship formations, hit effect layers and styles, shield patterns,
 * siege plans, wall styles, icon symbols, voice situations and speakers, action pace and wreck
 * cleanup.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// The byte underlying type limits values to 0–255, while JSON still uses member names.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<BattleShipFormation>))]
public enum BattleShipFormation : byte
{
    Column,
    Abreast,
    Wedge,
    Block,
    Echelon
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleEffectHitPartLayer>))]
public enum BattleEffectHitPartLayer
{
    Light,
    Glow,
    Smoke
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleEffectHitPartStyle>))]
public enum BattleEffectHitPartStyle
{
    Streak,
    Deflect,
    Puff,
    Arc,
    Jet,
    Ring
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleEffectShieldPattern>))]
public enum BattleEffectShieldPattern
{
    Hex,
    Scales,
    Film,
    Plates
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleSiegePlan>))]
public enum BattleSiegePlan
{
    Rings,
    Trenches,
    Canyon,
    Islands
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleWallStyle>))]
public enum BattleWallStyle
{
    Rocks,
    Wrecks,
    Gas,
    Mixed
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleIconSymbol>))]
public enum BattleIconSymbol
{
    Fighter,
    Bomber,
    Corvette,
    Frigate,
    Capital,
    Carrier,
    Battery,
    Station
}

/// <summary>
/// Thirty-one situations whose values follow declaration order, so adding one in the middle
/// renumbers those after it.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<BattleVoiceSituation>))]
public enum BattleVoiceSituation
{
    Selected,
    Move,
    Attack,
    JumpIn,
    Ability,
    Acknowledge,
    Rejected,
    UnderAttack,
    ShieldsDown,
    BattleStart,
    EnemyArrived,
    ShipLost,
    EnemyDestroyed,
    HangarLost,
    EnemyHangarDestroyed,
    CapGrew,
    EnemyRetreat,
    RetreatOrdered,
    StationTaken,
    StationLost,
    PointTaken,
    PointLost,
    UnitReady,
    LevelReached,
    BossArrived,
    Raid,
    StationLaunched,
    EnemyStationLaunched,
    SalvageTaken,
    Victory,
    Defeat
}

[JsonConverter(typeof(JsonStringEnumConverter<BattleVoiceSpeaker>))]
public enum BattleVoiceSpeaker
{
    Unit,
    Commander
}

/// <summary>
/// Unlike the enums above, this one and BattleWreckCleanUp carry no converter attribute, so JSON
/// writes them as numbers unless the serializer options add a string converter.
/// </summary>
public enum BattleActionPace
{
    Calm,
    Normal,
    Intense
}

public enum BattleWreckCleanUp
{
    /// <summary>
    /// Off is the first member, so it is also the default value of the type.
    /// </summary>
    Off,
    Slow,
    Medium,
    Fast,
    Quick
}
