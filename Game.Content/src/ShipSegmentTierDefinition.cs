using System.Runtime.CompilerServices;

namespace Game.Content;

/// <summary>
/// Superstructure tier fit; ShipSegmentRules requires a kit module, finite offset, strictly
/// positive size, non-negative tier, finite keel station and positive base aspect.
/// </summary>
public sealed record ShipSegmentTierDefinition
{
    /// <summary>Measured hull or equipment centre.</summary>
    public required PositionDefinition Offset { init; get; }

    /// <summary>Measured local hull-segment size preserving the source profile.</summary>
    public required PositionDefinition Size { init; get; }

    /// <summary>Kit module placed at this tier.</summary>
    public required string ModuleId { init; get; }

    /// <summary>Source-derived role of the tier.</summary>
    public required string Role { init; get; }

    /// <summary>Zero-based hull tier.</summary>
    public int Tier { init; get; }

    /// <summary>Source keel station.</summary>
    public float KeelStation { init; get; }

    /// <summary>Source aspect ratio before tier ratios.</summary>
    public float BaseAspect { init; get; }
}
