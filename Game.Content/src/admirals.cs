/*
 * Admiral enumerations for leanings, tracked deeds, backstory slots and roles, trait kinds, effect
 * kinds, event effects and event triggers, each converted to and from JSON by member name.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

[JsonConverter(typeof(JsonStringEnumConverter<AdmiralLeaning>))]
public enum AdmiralLeaning { Boldness, Patience, Pride }
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralDeed>))]
public enum AdmiralDeed
{
    /// <summary>
    /// Numeric values follow declaration order, so inserting a member renumbers every later one;
    /// JSON by name is unaffected.
    /// </summary>
    BattlesWon, BattlesLost, Retreats, HeavyLosses, Sieges, Captures,
    Raids, TurnsOutOfSupply, ShipsDestroyed, ShipsLost, Wounds, FleetsLost, TurnsAtWar
}
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralBackstorySlot>))]
public enum AdmiralBackstorySlot { Origin, Formative, Career, Want, Quirk }
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralBackstoryRole>))]
public enum AdmiralBackstoryRole { Court, Naval }
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralTraitKind>))]
public enum AdmiralTraitKind { Background, Earned, Event }
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralEffectKind>))]
public enum AdmiralEffectKind
{
    DamagePercent, HullPercent, AttritionPercent, ReplacementPercent, SiegePercent, StationSetupTurns,
    UpkeepPercent, CommanderBoldness, CommanderPatience, LoyaltyPerTurn, ExperiencePercent, SquadronCapacity
}
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralEventEffectKind>))]
public enum AdmiralEventEffectKind
{
    /// <summary>
    /// JSON matches these members by name, so renaming one breaks any data that still spells the
    /// old name.
    /// </summary>
    Loyalty, OtherLoyalty, CourtLoyalty, Pay, Credits, Stability,
    Trait, OtherTrait, Experience, Retire, Rivals, EndRivalry
}
[JsonConverter(typeof(JsonStringEnumConverter<AdmiralEventTrigger>))]
public enum AdmiralEventTrigger { LowLoyalty, Rivals, Victory, Recovered, Veteran, GovernorFeud, HeavyDefeat }
