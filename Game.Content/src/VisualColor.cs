using System.Numerics;

namespace Game.Content;

/// <summary>
///     The colour treatment a visual variation applies: a hue twist about the grey axis, a
///     saturation mix against the row toward grey, and one brightness scale.
/// </summary>
public static class VisualColor
{
    /// <summary>The axis a variation's spin turns about — the grey diagonal of the colour cube.</summary>
    private static readonly Vector3 GreyAxis = Vector3.Normalize(Vector3.One);

    /// <summary>
    ///     Returns <paramref name="color" /> turned, mixed and brightened per
    ///     <paramref name="variation" />'s three values.
    /// </summary>
    public static Vector3 Apply(Vector3 color, PositionDefinition variation) =>
        Vector3.Clamp(Vector3.Transform(color, Transform(variation)), Vector3.Zero, Vector3.One);

    /// <summary>
    ///     The transform <see cref="Apply" /> carries a colour by under <paramref name="variation" />.
    /// </summary>
    public static Matrix4x4 Transform(PositionDefinition variation)
    {
        // Each row sums to Y + 3 × (1 − Y) / 3 = 1, so greys keep their level. Y = 1 gives the
        // identity and Y = 0 sets every channel to the channel average.
        float grey = (1f - variation.Y) / 3f;
        float mix = variation.Y + grey;

        Matrix4x4 mixed = new Matrix4x4(
            mix, grey, grey, 0f,
            grey, mix, grey, 0f,
            grey, grey, mix, 0f,
            0f, 0f, 0f, 1f);

        // X is in whole turns. With row vectors the left factor applies first: spin, then mix,
        // then scale. Turning about the grey axis leaves greys unchanged.
        return Matrix4x4.CreateFromAxisAngle(GreyAxis, variation.X * float.Tau) *
               mixed *
               Matrix4x4.CreateScale(variation.Z);
    }
}
