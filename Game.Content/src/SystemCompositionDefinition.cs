using Game.Generation;

namespace Game.Content;

/// <summary>
/// Authors contextual settlement counts and construction choices.
/// </summary>
public sealed class SystemCompositionDefinition
{
    /// <summary>
    /// Gets candidate model-set identifiers by zone.
    /// </summary>
    public required Dictionary<string, string[]> DepositPlanetIds { get; init; }

    /// <summary>
    /// Gets candidate local-host model-set identifiers.
    /// </summary>
    public required string[] MoonPlanetIds { get; init; }

    /// <summary>
    /// Gets weights for local-host bodies that retain moons.
    /// </summary>
    public Dictionary<string, float> MoonPlanetWeights { get; set; } = [];

    /// <summary>
    /// Gets candidate settlement model identifiers.
    /// </summary>
    public required string[] SettlementModelIds { get; init; }

    /// <summary>
    /// Gets settlement diameter in world units.
    /// </summary>
    public required FloatRangeDefinition SettlementDiameter { get; init; }

    /// <summary>
    /// Gets the preferred settlement-name key.
    /// </summary>
    public required string SettlementNameKey { get; init; }

    /// <summary>
    /// Gets the fallback settlement-description key.
    /// </summary>
    public required string SettlementDescriptionKey { get; init; }

    /// <summary>
    /// Gets inhabited bodies per stellar host.
    /// </summary>
    public required IntRangeDefinition HoldingsPerStellarHost { get; init; }

    /// <summary>
    /// Gets stars per generated system.
    /// </summary>
    public required IntRangeDefinition Stars { get; init; }

    /// <summary>
    /// Gets an optional cumulative weighted distribution for stars per generated system.
    /// </summary>
    public Dictionary<int, float> StarCountWeights { get; set; } = [];

    /// <summary>
    /// Gets rocky-host body count per system.
    /// </summary>
    public required IntRangeDefinition Planets { get; init; }

    /// <summary>
    /// Gets local moon count per rocky host.
    /// </summary>
    public required IntRangeDefinition Moons { get; init; }

    /// <summary>
    /// Gets stellar-host centroid distance.
    /// </summary>
    public required FloatRangeDefinition StarDistance { get; init; }

    /// <summary>
    /// Gets rocky-host centroid distance from its stellar host.
    /// </summary>
    public required FloatRangeDefinition PlanetDistance { get; init; }

    /// <summary>
    /// Gets local-host distance from its rocky host.
    /// </summary>
    public required FloatRangeDefinition LocalPlanetDistance { get; init; }

    /// <summary>
    /// Gets moon distance from its local host.
    /// </summary>
    public required FloatRangeDefinition MoonDistance { get; init; }

    /// <summary>
    /// Gets planet diameter in world units.
    /// </summary>
    public required FloatRangeDefinition PlanetDiameter { get; init; }

    /// <summary>
    /// Gets moon diameter in world units.
    /// </summary>
    public required FloatRangeDefinition MoonDiameter { get; init; }

    /// <summary>
    /// Gets host orbit speed in radians per second.
    /// </summary>
    public required FloatRangeDefinition OrbitSpeed { get; init; }

    /// <summary>
    /// Gets host orbit eccentricity.
    /// </summary>
    public required FloatRangeDefinition OrbitEccentricity { get; init; }

    /// <summary>
    /// Gets host orbit inclination in radians.
    /// </summary>
    public required FloatRangeDefinition OrbitInclination { get; init; }

    /// <summary>
    /// Gets rocky-host orbit inclination, which may exceed authored spacing limits.
    /// </summary>
    public required FloatRangeDefinition PlanetOrbitInclination { get; init; }

    /// <summary>
    /// Gets local-host orbit inclination around its rocky host.
    /// </summary>
    public required FloatRangeDefinition LocalPlanetOrbitInclination { get; init; }

    /// <summary>
    /// Gets galactic object spacing units.
    /// </summary>
    public required FloatRangeDefinition StructureDistance { get; init; }

    /// <summary>
    /// Gets authored structure scale range.
    /// </summary>
    public required FloatRangeDefinition StructureScale { get; init; }

    /// <summary>
    /// Gets placement attempt budget.
    /// </summary>
    public required int PlacementAttempts { get; init; }

    /// <summary>
    /// Gets minimum boundary clearance.
    /// </summary>
    public required float Clearance { get; init; }

    /// <summary>
    /// Gets the preferred planet-name key.
    /// </summary>
    public required string PlanetNameKey { get; init; }

    /// <summary>
    /// Gets the fallback planet-description key.
    /// </summary>
    public required string PlanetDescriptionKey { get; init; }

    /// <summary>
    /// Gets the preferred moon-name key.
    /// </summary>
    public required string MoonNameKey { get; init; }

    /// <summary>
    /// Gets the fallback moon-description key.
    /// </summary>
    public required string MoonDescriptionKey { get; init; }

    /// <summary>
    /// Gets the preferred star-name key.
    /// </summary>
    public required string StarNameKey { get; init; }

    /// <summary>
    /// Gets the fallback star-description key.
    /// </summary>
    public required string StarDescriptionKey { get; init; }
}
