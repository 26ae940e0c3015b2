/*
 * Campaign enumerations for clash weapon kinds and ambient sources, each converted to and from
 * JSON by member name.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

[JsonConverter(typeof(JsonStringEnumConverter<CampaignClashWeaponKind>))]
public enum CampaignClashWeaponKind
{
    Bolt,
    Beam,
    Tracer,
    Missile
}

[JsonConverter(typeof(JsonStringEnumConverter<CampaignAmbientSource>))]
public enum CampaignAmbientSource
{
    World,
    Station,
    Construction,
    Shipyard,
    Fleet,
    Star,
    Starbase,
    Wreck,
    Siege,
    Raid
}
