using System.Runtime.CompilerServices;
namespace Game.Content;

/// <summary>How the hue, saturation and brightness of a colour may vary, each as a range.</summary>
public sealed record ColorVariationDefinition
{
    /// <summary>How far the hue may turn: a range within -1 to 1.</summary>
    public required FloatRangeDefinition Hue { get; init; }

    /// <summary>How much the saturation may change: a range within 0 to 2.</summary>
    public required FloatRangeDefinition Saturation { get; init; }

    /// <summary>How much the brightness may change: a range within 0.1 to 2.</summary>
    public required FloatRangeDefinition Brightness { get; init; }

    /// <summary>Rolls one amount from each range, in hue, saturation, brightness order.</summary>
    internal PositionDefinition Sample(Random random)
        => new(Hue.Sample(random), Saturation.Sample(random), Brightness.Sample(random));

    /// <summary>
    /// Each range is checked against its own bounds; field names the owner so errors point at the
    /// right entry, such as "tint.hue".
    /// </summary>
    internal void Validate(string source, string field)
    {
        Hue.Validate(source, field + ".hue", -1f, 1f);
        Saturation.Validate(source, field + ".saturation", 0f, 2f);
        Brightness.Validate(source, field + ".brightness", 0.1f, 2f);
    }
}
