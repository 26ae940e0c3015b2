using System.Numerics;
using Engine.Math;

namespace EngineFiles.Tests;

public sealed class DetMathTests
{
    [Fact]
    public void MatchesTheReferenceAcrossQuadrantsRangesAndConventions()
    {
        // Sin/Cos on both sides of every quadrant edge and far out, where range reduction decides.
        foreach (float x in new[] { 0f, 0.7f, -0.8f, 1.6f, 3.1f, -3.2f, 4.7f, 6.3f, 100f, -12345.6f, 1e6f, 3e7f })
        {
            Assert.Equal(Math.Sin(x), DetMath.Sin(x), 1e-6);
            Assert.Equal(Math.Cos(x), DetMath.Cos(x), 1e-6);
        }
        // Atan2 in all four quadrants, on the axes and at the signed zeros.
        foreach ((float y, float x) in new[] { (1f, 2f), (2f, -1f), (-1f, -2f), (-2f, 1f), (0f, -1f), (-0f, -1f), (1f, 0f), (-1f, 0f), (0f, 0f), (3f, 3f) })
            Assert.Equal(Math.Atan2(y, x), DetMath.Atan2(y, x), 1e-6);
        Assert.True(float.IsNegative(DetMath.Atan2(-0f, 1f)));
        // Log, Exp and Pow undo each other and keep the edge values.
        foreach (float x in new[] { 1e-20f, 0.001f, 0.5f, 1f, 1.4142f, 2f, 10f, 12345f, 3e38f })
        {
            Assert.Equal(Math.Log(x), DetMath.Log(x), Math.Abs(Math.Log(x)) * 1e-6 + 1e-7);
            Assert.Equal(x, DetMath.Exp(DetMath.Log(x)), x * 1e-5);
            Assert.Equal(Math.Pow(x, -0.75), DetMath.Pow(x, -0.75f), Math.Pow(x, -0.75) * 1e-6);
        }
        Assert.Equal(float.NegativeInfinity, DetMath.Log(0f));
        Assert.True(float.IsNaN(DetMath.Log(-1f)));
        Assert.Equal(float.PositiveInfinity, DetMath.Exp(100f));
        Assert.Equal(0f, DetMath.Exp(-120f));
        Assert.Equal(-8f, DetMath.Pow(-2f, 3f), 1e-5);
        Assert.True(float.IsNaN(DetMath.Pow(-2f, 0.5f)));
        Assert.Equal(0f, DetMath.Pow(0f, 1.5f));
        // The quaternions follow System.Numerics' conventions.
        Vector3 axis = Vector3.Normalize(new Vector3(1, 2, -3));
        AssertClose(Quaternion.CreateFromAxisAngle(axis, 2.5f), DetMath.AxisAngle(axis, 2.5f));
        AssertClose(Quaternion.CreateFromYawPitchRoll(0.4f, -1.1f, 2.9f), DetMath.YawPitchRoll(0.4f, -1.1f, 2.9f));
    }

    private static void AssertClose(Quaternion expected, Quaternion actual) =>
        Assert.True(Vector4.Distance(new(expected.X, expected.Y, expected.Z, expected.W),
            new(actual.X, actual.Y, actual.Z, actual.W)) < 1e-6f, $"{expected} != {actual}");
}
