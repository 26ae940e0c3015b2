/*
 * Contact actions, converted to and from JSON as member names.
 */
using System.Numerics;
using System.Text.Json.Serialization;

namespace Game.Content;

[JsonConverter(typeof(JsonStringEnumConverter<ContactAction>))]
public enum ContactAction
{
    None,
    Observe,
    Talk,
    Integrate,
    Impose
}
