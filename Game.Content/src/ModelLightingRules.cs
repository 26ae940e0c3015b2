/*
 * Checks a campaign's model lighting settings against fixed ranges and rejects missing or
 * out-of-range values with one combined message.
 */
namespace Game.Content;

/// <summary>Tactical model shading, static environment and perceiver-visibility controls.</summary>
public sealed record ModelLightingDefinition
{
    public required int NearbyStars { get; init; }
    public required float KeyGain { get; init; }
    public required float EmissionGain { get; init; }
    public required ColorDefinition AmbientColor { get; init; }
    public required string EnvironmentTextureId { get; init; }
    public required float MinimumShadowRadiusPixels { get; init; }
    public required float FullShadowRadiusPixels { get; init; }
    /// <summary>One heritable content-wide turbulence/detail level.</summary>
    public ModelDetailDefinition? Detail { get; init; }
}

internal static class ModelLightingRules
{
    internal static void Validate(ModelLightingDefinition? lighting, string source, string campaign)
    {
        // Taking default when lighting is null lets the condition read the colour channels safely.
        // The null check that comes first still rejects it.
        var color = lighting?.AmbientColor ?? default;
        // Every float must be finite and within its range. The full shadow radius must also be
        // strictly greater than the minimum, so 8 and 8 fail while 8 and 16 pass.
        if (lighting is null
            || lighting.NearbyStars < 1 || lighting.NearbyStars > 8
            || !float.IsFinite(lighting.KeyGain) || lighting.KeyGain is < .1f or > 20f
            || !float.IsFinite(lighting.EmissionGain) || lighting.EmissionGain is < 0f or > 4f
            || !float.IsFinite(color.R) || color.R is < 0f or > 1f
            || !float.IsFinite(color.G) || color.G is < 0f or > 1f
            || !float.IsFinite(color.B) || color.B is < 0f or > 1f
            || string.IsNullOrWhiteSpace(lighting.EnvironmentTextureId)
            || !float.IsFinite(lighting.MinimumShadowRadiusPixels) || lighting.MinimumShadowRadiusPixels is < 8f or > 256f
            || !float.IsFinite(lighting.FullShadowRadiusPixels)
            || lighting.FullShadowRadiusPixels <= lighting.MinimumShadowRadiusPixels || lighting.FullShadowRadiusPixels > 512f)
            throw new InvalidDataException($"{source} [{campaign}] mapAppearance.modelLighting: supply nearbyStars 1–8, keyGain 0.1–20, emissionGain 0–4, RGB ambientColor 0–1, a lat-long environmentTextureId, and increasing shadow radii 8–512 pixels.");
        // Detail is optional, and it is checked only after all of the required fields have passed.
        lighting.Detail?.Validate(source, $"[{campaign}] modelLighting");
    }
}
