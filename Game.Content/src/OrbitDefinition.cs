namespace Game.Content;

/// <summary>
/// An elliptical orbit around a fixed centre, tilted by its inclination and ascending node.
/// Speed is radians per second of mean anomaly.
/// </summary>
public sealed record OrbitDefinition
{
    /// <summary>
    /// Offsets from this centre are computed by OrbitGeometry; the centre itself is not rotated by
    /// the inclination or node.
    /// </summary>
    public required PositionDefinition Center { get; init; }
    public required float SemiMajorAxis { get; init; }
    /// <summary>
    /// Offsets take the root of one minus its square and divide by one minus it, so the solver
    /// expects values below 1.
    /// </summary>
    public required float Eccentricity { get; init; }
    public required float InclinationRadians { get; init; }
    public required float AscendingNodeRadians { get; init; }
    public required float PhaseRadians { get; init; }
    public required float SpeedRadiansPerSecond { get; init; }
}
