using System.Numerics;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Colour-vision mode. Standard means no adjustment. Values are stored by name.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<ColorVision>))]
public enum ColorVision
{
    Standard,

    /// <summary>Red and green are indistinguishable.</summary>
    RedGreen,

    /// <summary>Blue and yellow are indistinguishable.</summary>
    BlueYellow
}
