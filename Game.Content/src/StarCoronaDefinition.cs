namespace Game.Content;

/// <summary>Specifies the additive, streamed star photosphere used by cinematic close-ups.</summary>
public sealed record StarCoronaDefinition
{
    /// <summary>Gets the additive star texture.</summary>
    public required string TextureId { get; init; }

    /// <summary>Gets the rendered diameter as a multiple of the star.</summary>
    public float DiameterRatio { get; set; } = 2.8f;

    /// <summary>Gets the maximum additive brightness before HDR grading.</summary>
    public float Intensity { get; set; } = 0.65f;

    /// <summary>Gets the projected star diameter where the effect begins fading in.</summary>
    public float MinimumStarPixels { get; set; } = 3f;

    /// <summary>Gets the projected star diameter where the effect is fully present.</summary>
    public float FullStarPixels { get; set; } = 18f;
}
