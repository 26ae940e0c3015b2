/*
 * Holds the required, init-only settings for ship hull lights and thrusters in battle effects, and
 * checks them in Validate. Validate passes each value to a BattleEffectRules helper along with the
 * source string and a key path under ships.hullLights. Texture ids are checked against the content
 * catalog, numbers against a lower and an upper bound, and colors with a fixed argument of 4.
 */
namespace Game.Content;

public sealed record BattleEffectHullLightsDefinition
{
    public required string TextureId { get; init; }

    public required float MinimumLengthMeters { get; init; }

    public required float MinimumPixels { get; init; }

    public required float LightSizeRatio { get; init; }

    public required float MinimumMeters { get; init; }

    public required float BlinkSeconds { get; init; }

    public required float BlinkShare { get; init; }

    public required ColorDefinition PortColor { get; init; }

    public required ColorDefinition StarboardColor { get; init; }

    public required ColorDefinition StrobeColor { get; init; }

    public required float LightIntensity { get; init; }

    public required string ThrusterTextureId { get; init; }

    public required float ThrusterTurnDegreesPerSecond { get; init; }

    public required float ThrusterSizeRatio { get; init; }

    public required float ThrusterSeconds { get; init; }

    public required ColorDefinition ThrusterColor { get; init; }

    public required float ThrusterOpacity { get; init; }

    /// <summary>
    /// Each key path string repeats its property's setting name, so renaming a property means
    /// updating its path too.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        BattleEffectRules.Texture(content, TextureId, source, "ships.hullLights.textureId");
        BattleEffectRules.Number(MinimumLengthMeters, 0f, 20000f, source, "ships.hullLights.minimumLengthMeters");
        BattleEffectRules.Number(MinimumPixels, 0f, 512f, source, "ships.hullLights.minimumPixels");
        // LightSizeRatio and ThrusterSizeRatio share the same bounds, 0 to 0.5.
        BattleEffectRules.Number(LightSizeRatio, 0f, 0.5f, source, "ships.hullLights.lightSizeRatio");
        BattleEffectRules.Number(MinimumMeters, 0f, 500f, source, "ships.hullLights.minimumMeters");
        // BlinkSeconds and ThrusterSeconds have a lower bound of 0.1 rather than 0, unlike the
        // meter, pixel and ratio settings.
        BattleEffectRules.Number(BlinkSeconds, 0.1f, 20f, source, "ships.hullLights.blinkSeconds");
        // BlinkShare is bounded from 0.01 to 1, so it cannot be 0.
        BattleEffectRules.Number(BlinkShare, 0.01f, 1f, source, "ships.hullLights.blinkShare");
        // All four colors, including ThrusterColor, pass the same argument of 4.
        BattleEffectRules.Color(PortColor, 4f, source, "ships.hullLights.portColor");
        BattleEffectRules.Color(StarboardColor, 4f, source, "ships.hullLights.starboardColor");
        BattleEffectRules.Color(StrobeColor, 4f, source, "ships.hullLights.strobeColor");
        BattleEffectRules.Number(LightIntensity, 0f, 20f, source, "ships.hullLights.lightIntensity");
        BattleEffectRules.Texture(content, ThrusterTextureId, source, "ships.hullLights.thrusterTextureId");
        BattleEffectRules.Number(ThrusterTurnDegreesPerSecond, 0f, 360f, source, "ships.hullLights.thrusterTurnDegreesPerSecond");
        BattleEffectRules.Number(ThrusterSizeRatio, 0f, 0.5f, source, "ships.hullLights.thrusterSizeRatio");
        BattleEffectRules.Number(ThrusterSeconds, 0.1f, 20f, source, "ships.hullLights.thrusterSeconds");
        BattleEffectRules.Color(ThrusterColor, 4f, source, "ships.hullLights.thrusterColor");
        // ThrusterOpacity is bounded from 0 to 1.
        BattleEffectRules.Number(ThrusterOpacity, 0f, 1f, source, "ships.hullLights.thrusterOpacity");
    }
}
