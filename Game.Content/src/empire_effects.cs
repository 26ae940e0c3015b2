using System.Numerics;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Reach of an effect, from a single system up to the whole empire.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<EffectScope>))]
public enum EffectScope
{
    System,
    Province,
    Empire
}

/// <summary>
///     Where an <see cref="EffectDefinition" /> came from.
/// </summary>
public enum EffectSource
{
    Building,
    PlanetFeature,
    Research,
    StationFacility,
    SettlementLevel,
    SettlementFocus
}

/// <summary>
/// Members ending in Percent scale a value. The others add an absolute amount.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<EffectKind>))]
public enum EffectKind
{
    // Resource output changes.
    Income,
    IncomePercent,
    Resource,
    ResourcePercent,

    // Population / stability side-effects.
    Growth,
    Stability,

    // Research / infrastructure capacity.
    ResearchPoints,
    ResearchPercent,
    BuildingSlots,

    // Fleet / defence.
    FleetCapacity,
    SquadronCapacity,
    Garrison,
    HoldoutTurns,

    // Construction, recruitment, logistics and research modifiers.
    ConstructionSpeedPercent,
    BuildingCostPercent,
    RecruitmentCostPercent,
    RecruitmentTurnsPercent,
    ReplacementCostPercent,
    ReplacementShips,
    RepairShips,
    AdmiralExperiencePercent,
    SupplyRange,
    FleetUpkeepPercent,
    SensorRange,
    TradeIncomePercent,
    ResearchOptions,
    RedrawCostPercent,
    /// <summary>
    /// Differs from ResearchOptions by the plural only. The two are separate members and are not
    /// interchangeable.
    /// </summary>
    ResearchOption,

    // Battle-only equipment.
    BattleDamagePercent,
    BattleShieldPercent,
    BattleHullPercent,
    BattlePointDefencePercent
}
