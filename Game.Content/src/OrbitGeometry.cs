using System.Numerics;
using Engine.Math;

namespace Game.Content;

/// <summary>
/// Anomalies use one eccentric-anomaly convention everywhere:
/// semi-major times cos E minus eccentricity on the local horizontal axis, and semi-major
/// times root(one minus eccentricity squared) times sin E on the other.
/// </summary>
internal readonly record struct OrbitEnvelope(Vector3 Center, float InnerRadius, float OuterRadius);

public static class OrbitGeometry
{
    // Chord error can exceed half the average segment where the orbit bends most sharply.
    // Add that estimate as padding around the sampled path.
    internal static float SamplePadding(OrbitDefinition orbit, int segments)
        => MathF.PI * orbit.SemiMajorAxis / (segments * (1f - orbit.Eccentricity));

    public static Vector3 Offset(OrbitDefinition orbit, float timeSeconds)
    {
        // The remainder keeps the sign of the dividend, so a negative time or speed gives a mean
        // anomaly between minus two pi and zero.
        float mean = (orbit.PhaseRadians + timeSeconds * orbit.SpeedRadiansPerSecond) % (2f * MathF.PI);
        return OffsetAtMeanAnomaly(orbit, mean);
    }

    public static Vector3 OffsetAtMeanAnomaly(OrbitDefinition orbit, float mean)
    {
        // Five fixed Newton steps on Kepler's equation, starting from the mean anomaly, keep the
        // result repeatable; high eccentricity may not settle in five.
        float e = mean;
        for (int i = 0; i < 5; i++)
            e -= (e - orbit.Eccentricity * DetMath.Sin(e) - mean)
                / (1f - orbit.Eccentricity * DetMath.Cos(e));
        float cos = DetMath.Cos(e);
        // Measured from the focus: at E = 0 with semi-major 10 and eccentricity 0.5, the point
        // sits 5 out on the horizontal axis.
        float planar =
            orbit.SemiMajorAxis * (cos - orbit.Eccentricity);
        Vector3 point = new(planar, 0f,
            orbit.SemiMajorAxis * MathF.Sqrt(1f - orbit.Eccentricity * orbit.Eccentricity)
            * DetMath.Sin(e));
        // Yaw turns by the ascending node and pitch tilts by the inclination; roll stays zero.
        return Vector3.Transform(
            point, DetMath.YawPitchRoll(orbit.AscendingNodeRadians, orbit.InclinationRadians, 0f));
    }
}
