using Engine.Math;
using System;

namespace Game.Content;

/// <summary>Campaign galaxy layout settings.</summary>
public sealed record GalaxyLayoutDefinition
{
    /// <summary>
    /// Other settings here are read by generators that this class calls.
    /// </summary>
    public bool ExpandBuildingSites { get; init; }
    public string? VisualGenerationId { get; init; }
    public UnownedSystemGenerationDefinition? UnownedSystems { get; init; }
    /// <summary>Spacing used for building sites; must lie between zero and
    /// 1000.</summary>
    public float BuildingSiteGap { get; set; } = 60f;
    /// <summary>
    /// Default seed used when no seed is supplied elsewhere.
    /// </summary>
    public int Seed { get; set; } = 20260906;
    public int? MinimumSystemCount { get; init; }
    public int? MaximumSystemCount { get; init; }
    public string[] AdditionalSystemNameKeys { get; set; } =
        Array.Empty<string>();
    /// <summary>Planet identifiers for the galaxy; at most 1024, all
    /// unique.</summary>
    public string[] PlanetIds { get; set; } =
        Array.Empty<string>();
    public PlanetVariationDefinition? PlanetVariation { get; init; }
    public bool ScatterBackgrounds { get; init; }
    /// <summary>Fraction of systems that receive a scattered background;
    /// must lie between zero and one.</summary>
    public float BackgroundScatterRatio { get; set; } = 0.15f;
    /// <summary>Spacing between moon orbits; must lie between zero and
    /// 1000.</summary>
    public float MoonOrbitClearance { get; set; } = 60f;
    public bool PlaceFleetArrivals { get; init; }
    public GalaxyResourceDistributionDefinition[] ResourceDistribution { get; set; } =
        Array.Empty<GalaxyResourceDistributionDefinition>();
    public string[] StartingResourceIds { get; set; } = Array.Empty<string>();
    /// <summary>
    /// Turn count paired with StartingResourceIds.
    /// </summary>
    public int StartingResourceTravelTurns { get; set; } = 5;
    /// <summary>First buildings of resource chains that each owner's home
    /// system receives, together with their resources; up to eight.</summary>
    public string[] HomeResourceBuildingIds { get; set; } =
        Array.Empty<string>();
    /// <summary>
    /// Radius and separation are in the same distance units the layout generator uses.
    /// </summary>
    public float Radius { get; set; } = 18000f;
    public float MinimumSystemSeparation { get; set; } = 1400f;
    /// <summary>
    /// When set, random system selection and layout generation are skipped, as they also are for
    /// sandbox campaigns.
    /// </summary>
    public bool FixedProvinceCenters { get; init; }
}
