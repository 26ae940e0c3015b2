/*
 * Eight building families, which JSON reads and writes by member name rather than by number.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

[JsonConverter(typeof(JsonStringEnumConverter<BuildingFamily>))]
public enum BuildingFamily
{
    Economy,
    Industry,
    Society,
    Order,
    Naval,
    Defence,
    Research,
    Logistics
}
