/*
 * Describes the lighting for battle effects and validates it. Color grade and model lighting go to
 * their own rule sets. The model's environment texture is looked up in the catalog. Key light,
 * bloom and brightness-knee values are checked against ranges.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record BattleEffectLightingDefinition
{
    public required ModelLightingDefinition Model { get; init; }
    public required ColorDefinition KeyColor { get; init; }
    public required float KeyStrength { get; init; }
    public required float BloomMix { get; init; }
    public required float BrightKneeLow { get; init; }
    public required float BrightKneeHigh { get; init; }
    public string? ColorGrade { get; init; }
    public float ColorGradeStrength { get; set; } = 1;

    internal void Validate(ContentCatalog content, string source)
    {
        ColorGradeRules.Validate(
            content,
            this.ColorGrade,
            this.ColorGradeStrength,
            source,
            "effects.lighting");
        ModelLightingRules.Validate(
            this.Model,
            source,
            "effects.lighting.model");
        // The found texture is thrown away, so the call serves only as the lookup itself, labelled
        // with this field's path.
        _ = content.Textures.Find(this.Model.EnvironmentTextureId, source + " effects lighting.model.environmentTextureId");
        BattleEffectRules.Color(this.KeyColor, 4, source, "lighting.keyColor");
        BattleEffectRules.Number(this.KeyStrength, 0, 8, source, "lighting.keyStrength");
        BattleEffectRules.Number(this.BloomMix, 0, 4, source, "lighting.bloomMix");
        BattleEffectRules.Number(this.BrightKneeLow, 0, 4, source, "lighting.brightKneeLow");
        // The lower bound of the high knee is derived from the low knee, so the high knee must be
        // at least 0.01 above it. For example, a low knee of 1.5 allows a high knee from 1.51 to
        // 8.
        BattleEffectRules.Number(
            this.BrightKneeHigh,
            this.BrightKneeLow + 0.01F,
            8,
            source,
            "lighting.brightKneeHigh");
    }
}
