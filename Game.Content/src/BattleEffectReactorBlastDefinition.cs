/*
 * Holds the tuning values for a reactor blast effect: spinning rings drawn with a model and
 * textures, a flash, a shell, a light and sound cues. Textures() gathers every texture ID the
 * effect uses. Validate checks each field in turn against fixed bounds through BattleEffectRules.
 * It needs the catalog for model and texture lookups and the set of known cue IDs for the cue
 * check.
 */
namespace Game.Content;
public sealed record BattleEffectReactorBlastDefinition
{
    public required string RingModelId { get; init; }
    public required string[] RingTextureIds { get; init; }
    public required IntRangeDefinition Rings { get; init; }
    public required FloatRangeDefinition RingSeconds { get; init; }
    public required float RingHeight { get; init; }
    public required float RingTiltDegrees { get; init; }
    public required float RingTurnsPerSecond { get; init; }
    public required ColorDefinition RingColor { get; init; }
    public required string FlashTextureId { get; init; }
    public required float FlashSize { get; init; }
    public required float FlashSeconds { get; init; }
    public required string ShellTextureId { get; init; }
    public required float ShellSeconds { get; init; }
    public required float ShellOpacity { get; init; }
    public required ColorDefinition ShellColor { get; init; }
    public required float LightGain { get; init; }
    public required float LightSeconds { get; init; }
    public required float LightReach { get; init; }
    public required ColorDefinition LightColor { get; init; }
    public required float MinimumRadiusMeters { get; init; }
    public required string[] CueIds { get; init; }

    /// <summary>
    /// The collection expression lists the ring texture IDs first, then the flash ID, then the
    /// shell ID; duplicate IDs are kept.
    /// </summary>
    internal IEnumerable<string> Textures() => [.. RingTextureIds, FlashTextureId, ShellTextureId];

    /// <summary>
    /// Checks run in declaration order, and the first bad field throws InvalidDataException, so
    /// later fields go unchecked. The source text is put at the start of every message.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        // The returned model is not kept; the call is made only for its lookup.
        content.Models.Find(RingModelId, source + " effects reactorBlasts.ringModelId");
        BattleEffectRules.Textures(content, RingTextureIds, 1, 8, source, "reactorBlasts.ringTextureIds");
        // A range from 0 to 6 lets a blast have no rings at all.
        BattleEffectRules.Range(Rings, 0, 6, source, "reactorBlasts.rings");
        BattleEffectRules.Range(RingSeconds, 0.1f, 10, source, "reactorBlasts.ringSeconds");
        BattleEffectRules.Number(RingHeight, 0.001f, 2, source, "reactorBlasts.ringHeight");
        BattleEffectRules.Number(RingTiltDegrees, 0, 90, source, "reactorBlasts.ringTiltDegrees");
        // The bounds are symmetric, so negative values pass as well as positive ones.
        BattleEffectRules.Number(RingTurnsPerSecond, -4, 4, source, "reactorBlasts.ringTurnsPerSecond");
        // Ring and shell colour channels may reach 8, while the light colour below is capped at 4.
        BattleEffectRules.Color(RingColor, 8, source, "reactorBlasts.ringColor");
        BattleEffectRules.Texture(content, FlashTextureId, source, "reactorBlasts.flashTextureId");
        BattleEffectRules.Number(FlashSize, 0, 10, source, "reactorBlasts.flashSize");
        BattleEffectRules.Number(FlashSeconds, 0.02f, 5, source, "reactorBlasts.flashSeconds");
        BattleEffectRules.Texture(content, ShellTextureId, source, "reactorBlasts.shellTextureId");
        BattleEffectRules.Number(ShellSeconds, 0.05f, 20, source, "reactorBlasts.shellSeconds");
        // Opacity is bounded to the 0 to 1 fraction range, unlike the other limits here.
        BattleEffectRules.Number(ShellOpacity, 0, 1, source, "reactorBlasts.shellOpacity");
        BattleEffectRules.Color(ShellColor, 8, source, "reactorBlasts.shellColor");
        BattleEffectRules.Number(LightGain, 0, 40, source, "reactorBlasts.lightGain");
        BattleEffectRules.Number(LightSeconds, 0.05f, 10, source, "reactorBlasts.lightSeconds");
        BattleEffectRules.Number(LightReach, 0, 20, source, "reactorBlasts.lightReach");
        BattleEffectRules.Color(LightColor, 4, source, "reactorBlasts.lightColor");
        BattleEffectRules.Number(MinimumRadiusMeters, 0, 100000, source, "reactorBlasts.minimumRadiusMeters");
        // At least one cue is required; Cues itself caps the list at 64 IDs.
        BattleEffectRules.Cues(CueIds, cues, 1, source, "reactorBlasts.cueIds");
    }
}
