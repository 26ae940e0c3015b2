/*
 * Skirmish victory conditions, which JSON stores by member name.
 */
using System.Text.Json.Serialization;

namespace Game.Battle;

[JsonConverter(typeof(JsonStringEnumConverter<SkirmishVictory>))]
public enum SkirmishVictory
{
    DestroyStation,
    DestroyAllForces,
    PrizeScore
}
