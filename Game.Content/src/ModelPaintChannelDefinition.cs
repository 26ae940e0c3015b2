namespace Game.Content;

/// <summary>Immutable assignment of a prepared paint palette slot to an RGB tint multiplier.</summary>
public sealed record ModelPaintChannelDefinition
{
    /// <summary>Two-channel palette index applied by the prepared model shader.</summary>
    public required int PaletteIndex { get; init; }

    /// <summary>RGB tint multiplier; multipliers are allowed above one for strong signalling markings.</summary>
    public required PositionDefinition Multiplier { get; init; }
}
