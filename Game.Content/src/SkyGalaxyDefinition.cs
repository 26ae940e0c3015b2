using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>A galaxy haze on the skybox beside the nebulae.</summary>
public sealed record SkyGalaxyDefinition
{
    /// <summary>Share of real texture skies that get this haze instead of a nebula. The sphere-map and procedural skies never do.</summary>
    [JsonRequired] public required float ImageShare { get; init; }

    /// <summary>Tangent-plane width of the haze.</summary>
    [JsonRequired] public required FloatRangeDefinition Width { get; init; }

    /// <summary>Overall brightness.</summary>
    [JsonRequired] public required FloatRangeDefinition Brightness { get; init; }

    /// <summary>First color in the band blend.</summary>
    [JsonRequired] public required ColorDefinition MinimumColor { get; init; }

    /// <summary>Second color in the band blend.</summary>
    [JsonRequired] public required ColorDefinition MaximumColor { get; init; }

    /// <summary>Color of the bright core.</summary>
    [JsonRequired] public required ColorDefinition CoreColor { get; init; }

    /// <summary>Brightness of the core-to-fringe difference.</summary>
    [JsonRequired] public required FloatRangeDefinition CoreBrightness { get; init; }

    /// <summary>Dark-dust cut running along the band; 1 splits it into two arms.</summary>
    [JsonRequired] public required FloatRangeDefinition DustStrength { get; init; }

    /// <summary>Size of the brightness breakup: higher is finer speckle, lower is broader fingers.</summary>
    [JsonRequired] public required FloatRangeDefinition DetailScale { get; init; }

    /// <summary>Validates ranges, colors, and share against <paramref name="source"/>.</summary>
    internal void Validate(string source, string field)
    {
        // Share is a probability, so it is held to 0 through 1; 0 keeps every texture sky on
        // nebulae.
        BattleEffectRules.Number(ImageShare, 0f, 1f, source, field + ".imageShare");
        // Width is checked only between 0.01 and 0.5 of the tangent plane, so the haze never
        // vanishes or fills the view.
        Width.Validate(source, field + ".width", 0.01f, 0.5f);
        Brightness.Validate(source, field + ".brightness", 0f, 1f);
        // All three colors share the ceiling of 4 per channel, which lets colors run above 1 for a
        // bright glow.
        BattleEffectRules.Color(MinimumColor, 4f, source, field + ".minimumColor");
        BattleEffectRules.Color(MaximumColor, 4f, source, field + ".maximumColor");
        BattleEffectRules.Color(CoreColor, 4f, source, field + ".coreColor");
        // Core brightness may reach 16, far above the overall brightness cap of 1, since it scales
        // only the core-to-fringe difference.
        CoreBrightness.Validate(source, field + ".coreBrightness", 0f, 16f);
        DustStrength.Validate(source, field + ".dustStrength", 0f, 1f);
        // Detail scale stays between 0.5 and 32, covering broad fingers up to fine speckle.
        DetailScale.Validate(source, field + ".detailScale", 0.5f, 32f);
    }
}
