namespace Game.Content;

/// <summary>Immutable authored inputs for the living paint response owned by a character model.</summary>
public sealed record ModelPaintSurfaceDefinition
{
    /// <summary>Required resource blending paint base, wear and replaceable polish strength for this model instance.</summary>
    public required string MetallicSmoothnessTextureId { get; init; }

    /// <summary>True only when the authored metallic smoothness texture is encoded as sRGB colour.</summary>
    public bool MetallicSmoothnessSrgb { get; init; }

    /// <summary>Deterministic one-percent variation kept through prepared aggregation.</summary>
    public required float Variation { get; init; }

    /// <summary>Surface and utility soot strengths, normally zero through one.</summary>
    public required float Soot { get; init; }

    /// <summary>Separated shell strength from damage transforms or an explicit peeling preset.</summary>
    public required float PaintPeel { get; init; }

    /// <summary>Base paint colour revealed under polish, wear, soot and peeling.</summary>
    public required PositionDefinition PeelColor { get; init; }

    /// <summary>Strength of the drying and soot roughness/colour response on the roof envelope.</summary>
    public required float SootSurfaceEffect { get; init; }

    /// <summary>Optional authored pixel-canvas or transfer emblem RGBA resource.</summary>
    public string? LogoTextureId { get; init; }

    /// <summary>Submitted formation or transfer logo tint before saved transforms are applied.</summary>
    public required PositionDefinition LogoColor { get; init; }

    /// <summary>Normal logo strength; offline and unavailable modules use a zero logo alpha contribution regardless.</summary>
    public required float LogoStrength { get; init; }

    /// <summary>Dirt hidden by the gloss response, zero through one.</summary>
    public required float LogoDirt { get; init; }
}
