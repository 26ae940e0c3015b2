using System.Numerics;
using System.Runtime.CompilerServices;
namespace Game.Content;

/// <summary>One colour-vision palette in a content pack: the marker colours drawn for one colour vision instead of the
/// standard colours, and how the rest of the scene is drawn around them. The standard vision has no palette.</summary>
public sealed record ColorVisionPaletteDefinition : IContentDefinition
{
    /// <summary>The identifier the content validator checks.</summary>
    public required string Id { get; init; }

    /// <summary>The vision it serves. Each vision other than the standard one must be held by exactly one palette.</summary>
    public required ColorVision Vision { get; init; }

    /// <summary>The colour marking what the player holds.</summary>
    public required ColorDefinition Own { get; init; }

    /// <summary>The colour marking what an ally holds.</summary>
    public required ColorDefinition Ally { get; init; }

    /// <summary>The colour marking what an enemy holds.</summary>
    public required ColorDefinition Enemy { get; init; }

    /// <summary>The colour marking what nobody holds.</summary>
    public required ColorDefinition Neutral { get; init; }

    /// <summary>The colour marking a benefit.</summary>
    public required ColorDefinition Benefit { get; init; }

    /// <summary>The colour marking a shortage.</summary>
    public required ColorDefinition Shortage { get; init; }

    /// <summary>The colour marking a caution.</summary>
    public required ColorDefinition Caution { get; init; }

    /// <summary>How much of the scene is left showing when it is dimmed: 0.1 to 1.</summary>
    public required float DimOpacity { get; init; }

    /// <summary>How much brighter a border is drawn than its fill: 0.5 to 4.</summary>
    public required float BorderGain { get; init; }

    /// <summary>The border width used for war markings, in pixels: 1 to 4.</summary>
    public float WarBorderWidth { get; set; } = 1f;
}
