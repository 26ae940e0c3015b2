using System.Numerics;

namespace Engine.Math;

/// <summary>The engine's deterministic maths: the same bits on every machine.</summary>
/// <remarks>
/// Generation from a seed must give the same galaxy and the same ship everywhere, and the
/// platform's maths library may round differently from one machine to the next. These are built
/// from IEEE additions, multiplications and divisions alone (which every platform rounds alike):
/// range reduction, then a polynomial, worked in double and rounded once to float.
/// </remarks>
public static class DetMath
{
    private const double HalfPi = 1.5707963267948966, QuarterPi = 0.7853981633974483;
    private const double Ln2 = 0.6931471805599453, Sqrt2 = 1.4142135623730951;

    /// <summary>The top 24 bits of π/2, so that a multiple of it is exact.</summary>
    private const double HalfPiHigh = (float)HalfPi;

    /// <summary>The rest of π/2.</summary>
    private const double HalfPiLow = HalfPi - HalfPiHigh;

    public static float Sin(float x)
    {
        double r = Reduce(x, out long quadrant);
        return (float)((quadrant & 3) switch
        {
            0 => SinKernel(r),
            1 => CosKernel(r),
            2 => -SinKernel(r),
            _ => -CosKernel(r),
        });
    }

    public static float Cos(float x)
    {
        double r = Reduce(x, out long quadrant);
        return (float)((quadrant & 3) switch
        {
            0 => CosKernel(r),
            1 => -SinKernel(r),
            2 => -CosKernel(r),
            _ => SinKernel(r),
        });
    }

    /// <summary>The natural logarithm; zero gives -∞, a negative number NaN.</summary>
    public static float Log(float x) => (float)Log((double)x);

    public static float Exp(float x) => (float)Exp((double)x);

    /// <summary><paramref name="x"/> to the power <paramref name="y"/>; zero and negative bases as <see cref="MathF.Pow"/> takes them.</summary>
    public static float Pow(float x, float y)
    {
        if (y == 0f || x == 1f)
            return 1f;
        if (float.IsNaN(x) || float.IsNaN(y))
            return float.NaN;
        if (x == 0f)
            return y > 0f ? (float.IsNegative(x) && OddInteger(y) ? -0f : 0f)
                : (float.IsNegative(x) && OddInteger(y) ? float.NegativeInfinity : float.PositiveInfinity);
        if (x < 0f)
        {
            // A negative base has a real power only for a whole exponent.
            if (!Whole(y))
                return float.NaN;
            double power = Exp(y * Log(-(double)x));
            return (float)(OddInteger(y) ? -power : power);
        }
        return (float)Exp(y * Log((double)x));
    }

    /// <summary>The angle of (x, y) from the x axis, in (-π, π], with the quadrants of <see cref="MathF.Atan2"/>.</summary>
    public static float Atan2(float y, float x)
    {
        double a = y < 0f ? -(double)y : y, b = x < 0f ? -(double)x : x;
        double angle = a <= b ? (b == 0 ? 0 : Atan(a / b)) : HalfPi - Atan(b / a);
        if (x < 0f || (x == 0f && float.IsNegative(x)))
            angle = 2 * HalfPi - angle;
        return (float)(float.IsNegative(y) ? -angle : angle);
    }

    /// <summary>As <see cref="Quaternion.CreateFromAxisAngle"/>: the axis is used as given.</summary>
    public static Quaternion AxisAngle(Vector3 axis, float angle)
    {
        float half = angle * 0.5f;
        float s = Sin(half);
        return new Quaternion(axis.X * s, axis.Y * s, axis.Z * s, Cos(half));
    }

    /// <summary>As <see cref="Quaternion.CreateFromYawPitchRoll"/>: yaw about Y, pitch about X, roll about Z.</summary>
    public static Quaternion YawPitchRoll(float yaw, float pitch, float roll)
    {
        float sr = Sin(roll * 0.5f), cr = Cos(roll * 0.5f);
        float sp = Sin(pitch * 0.5f), cp = Cos(pitch * 0.5f);
        float sy = Sin(yaw * 0.5f), cy = Cos(yaw * 0.5f);
        return new Quaternion(
            cy * sp * cr + sy * cp * sr,
            sy * cp * cr - cy * sp * sr,
            cy * cp * sr - sy * sp * cr,
            cy * cp * cr + sy * sp * sr);
    }

    /// <summary>x less the nearest multiple of π/2, and which multiple it was.</summary>
    /// <remarks>
    /// A float is exact in double, and so is each multiple of the 24-bit high part; the low part's
    /// rounding grows with the multiple, to about 1e-9 at a million radians.
    /// </remarks>
    private static double Reduce(float x, out long quadrant)
    {
        double t = x * (1 / HalfPi);
        double k = (long)(t < 0 ? t - 0.5 : t + 0.5);
        quadrant = (long)k;
        return x - k * HalfPiHigh - k * HalfPiLow;
    }

    /// <summary>sin r for |r| ≤ π/4: the Taylor series to r¹³ (the next term is below 3e-14).</summary>
    private static double SinKernel(double r)
    {
        double z = r * r;
        return r * (1 + z * (-1.0 / 6 + z * (1.0 / 120 + z * (-1.0 / 5040 + z * (1.0 / 362880
            + z * (-1.0 / 39916800 + z * (1.0 / 6227020800)))))));
    }

    /// <summary>cos r for |r| ≤ π/4: the Taylor series to r¹⁴ (the next term is below 1e-15).</summary>
    private static double CosKernel(double r)
    {
        double z = r * r;
        return 1 + z * (-1.0 / 2 + z * (1.0 / 24 + z * (-1.0 / 720 + z * (1.0 / 40320
            + z * (-1.0 / 3628800 + z * (1.0 / 479001600 + z * (-1.0 / 87178291200)))))));
    }

    /// <summary>atan z for 0 ≤ z ≤ 1, through atan z = π/4 + atan((z - 1)/(z + 1)) above tan(π/8).</summary>
    private static double Atan(double z)
    {
        double offset = 0;
        if (z > 0.41421356237309503)
        {
            offset = QuarterPi;
            z = (z - 1) / (z + 1);
        }
        // |z| ≤ tan(π/8): the series to z²⁷ leaves under 1e-12.
        double w = z * z, sum = 0;
        for (int n = 13; n >= 0; n--)
            sum = (n % 2 == 0 ? 1.0 : -1.0) / (2 * n + 1) + w * sum;
        return offset + z * sum;
    }

    /// <summary>ln x = e·ln 2 + ln m, with m in [√½, √2) and ln m = 2 atanh((m - 1)/(m + 1)).</summary>
    private static double Log(double x)
    {
        if (!(x > 0))
            return x == 0 ? double.NegativeInfinity : double.NaN;
        if (double.IsPositiveInfinity(x))
            return x;
        long bits = BitConverter.DoubleToInt64Bits(x);
        int exponent = (int)(bits >> 52) - 1023;
        if (exponent == -1023)
        {
            // Subnormal: scale by 2⁶⁴ first.
            bits = BitConverter.DoubleToInt64Bits(x * 18446744073709551616.0);
            exponent = (int)(bits >> 52) - 1023 - 64;
        }
        double m = BitConverter.Int64BitsToDouble((bits & 0x000F_FFFF_FFFF_FFFFL) | 0x3FF0_0000_0000_0000L);
        if (m >= Sqrt2)
        {
            m *= 0.5;
            exponent++;
        }
        // |s| ≤ 0.172: the series to s¹⁷ leaves under 1e-14.
        double s = (m - 1) / (m + 1), w = s * s, sum = 0;
        for (int n = 8; n >= 0; n--)
            sum = 1.0 / (2 * n + 1) + w * sum;
        return exponent * Ln2 + 2 * s * sum;
    }

    /// <summary>eˣ = 2ᵏ·eʳ with |r| ≤ ln 2 / 2; past the float range it gives ∞ or 0.</summary>
    private static double Exp(double x)
    {
        if (double.IsNaN(x))
            return x;
        if (x > 89)
            return double.PositiveInfinity;
        if (x < -104)
            return 0;
        double t = x * (1 / Ln2);
        long k = (long)(t < 0 ? t - 0.5 : t + 0.5);
        double r = x - k * Ln2;
        // The series to r¹³ leaves under 2e-16.
        double sum = 1;
        for (int n = 13; n >= 1; n--)
            sum = 1 + r * sum / n;
        return sum * BitConverter.Int64BitsToDouble((k + 1023) << 52);
    }

    /// <summary>From 2²³ on, every float is a whole number.</summary>
    private static bool Whole(float y) => !(y > -8388608f && y < 8388608f) || y == (int)y;

    private static bool OddInteger(float y) => y > -16777216f && y < 16777216f && y == (int)y && ((int)y & 1) != 0;
}
