/*
 * Describes one hyperdrive jump effect as content data: its textures, colour, timings, sizes,
 * particle counts, light and sound cue ids, plus optional cone, tunnel, star and ring parts.
 * Textures() and Models() list the asset ids it names, so callers can gather what to load.
 * Validate runs after loading, against the content catalog and the set of known cue ids. It checks
 * the styles first, then each optional part only when the id that switches that part on is
 * present, then the values that are always required, each against a fixed range.
 */
namespace Game.Content;

/// <summary>One hyperdrive exit: charge, flash, streaks, wavefront ring, light and cues.</summary>
public sealed record BattleEffectJumpDefinition
{
    public required string FlashTextureId { get; init; }
    public required string GlowTextureId { get; init; }
    public required string StreakTextureId { get; init; }
    public required ColorDefinition Color { get; init; }
    /// <summary>
    /// Validate requires 1 to 8 entries with no nulls, and then validates each style with a source
    /// that carries its index, for example "styles[2]".
    /// </summary>
    public required BattleJumpStyleDefinition[] Styles { get; init; }
    public required float FlashSize { get; init; }
    public required float FlashSeconds { get; init; }
    /// <summary>Charge collapse radius; the effects reducer shrinks from here.</summary>
    public required float GatherSize { get; init; }
    public required float StretchSeconds { get; init; }
    public required float StretchFactor { get; init; }
    public required float StretchDistance { get; init; }
    public required float StretchGlow { get; init; }
    public required IntRangeDefinition Streaks { get; init; }
    public required IntRangeDefinition RingPuffs { get; init; }
    public required float RingSize { get; init; }
    public required float RingSeconds { get; init; }
    public required float LightGain { get; init; }
    public required float LightReach { get; init; }
    public required string[] ChargeLoopCueIds { get; init; }
    /// <summary>Active charge-loop leases.</summary>
    public required int ChargeVoices { get; init; }
    /// <summary>Local charge distortion bursts; they do not imply another loop count.</summary>
    public required string[] ChargeCueIds { get; init; }
    public required string[] ArrivalCueIds { get; init; }
    public required string[] DepartureCueIds { get; init; }

    /// <summary>Tinted geometry centred on the forward beam; asset size sets thickness, never length.</summary>
    public string? ConeModelId { get; init; }
    public string? ConeTextureId { get; init; }
    public IntRangeDefinition? Cones { get; init; }
    /// <summary>
    /// The cone settings have defaults and public setters. Validate checks them only when
    /// ConeModelId is non-null, so their values do not matter while that id is unset. The turn rate
    /// may be negative, from -4 to 4.
    /// </summary>
    public float ConeLength { get; set; } = 6;
    public float ConeRadius { get; set; } = 0.3f;
    public float ConeSeconds { get; set; } = 0.9f;
    public float ConeTurnsPerSecond { get; set; } = 0.3f;

    public string? TunnelModelId { get; init; }
    /// <summary>
    /// The tunnel list defaults to empty. When TunnelModelId is set, Validate passes the bounds 1
    /// and 4 to BattleEffectRules.Textures for this list, and TunnelScroll may then run from -20 to
    /// 20 in either direction.
    /// </summary>
    public string[] TunnelTextureIds { get; set; } = [];
    public float TunnelLength { get; set; } = 4;
    public float TunnelRadius { get; set; } = 0.35f;
    public float TunnelScroll { get; set; } = 1.5f;

    /// <summary>
    /// Stars is range-checked against 0 to 64 only when StarTextureId is set.
    /// </summary>
    public string? StarTextureId { get; init; }
    public IntRangeDefinition? Stars { get; init; }
    public string? RingTextureId { get; init; }
    /// <summary>0 keeps the impulse ring's established screen size.</summary>
    public float RingImageSize { get; set; } = 1.6f;

    /// <summary>Grows with target distance from base to cap; gross visible residency is the sum.</summary>
    public float StretchSecondsPerKilometre { get; init; }
    /// <summary>
    /// Validate accepts a value from 0 to 20.
    /// </summary>
    public float WindowSize { get; init; }
    /// <summary>Local light deflection at full opening, relative to focal distance.</summary>
    public float ShockStrength { get; init; }
    public float ShockSize { get; set; } = 3;
    public float ShockSeconds { get; set; } = 1.2f;

    /// <summary>
    /// Gives the ids in a fixed order: flash, glow, streak, cone, each tunnel texture, star, then
    /// ring.
    /// </summary>
    internal IEnumerable<string> Textures() =>
        [FlashTextureId, GlowTextureId, StreakTextureId, ConeTextureId!, .. TunnelTextureIds, StarTextureId!, RingTextureId!];
    /// <summary>
    /// Gives the cone model id followed by the tunnel model id.
    /// </summary>
    internal IEnumerable<string> Models() => [ConeModelId!, TunnelModelId!];

    /// <summary>
    /// The source text prefixes every field path that is passed on for error reporting. The cues
    /// set holds the cue ids that the cue lists are checked against.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        // The null test comes first and || short-circuits, so Length and Any are never reached
        // when Styles is null. The pattern rejects a count of 0 or any count above 8.
        if (Styles == null || Styles.Length is < 1 or > 8 || Styles.Any(style => style == null))
            throw new InvalidDataException(source + ": effects.jumps.styles needs 1–8 valid appearances.");
        for (var index = 0; index < Styles.Length; index++) Styles[index].Validate($"{source} effects.jumps.styles[{index}]");
        // This block looks up the cone model, texture, count, size, duration and spin only when a
        // cone model is named. The cone count range is 1 to 6.
        if (ConeModelId != null)
        {
            content.Models.Find(ConeModelId, source + " effects jumps.coneModelId");
            BattleEffectRules.Texture(content, ConeTextureId, source, "jumps.coneTextureId");
            BattleEffectRules.Range(Cones, 1, 6, source, "jumps.cones");
            BattleEffectRules.Number(ConeLength, .1f, 100, source, "jumps.coneLength");
            BattleEffectRules.Number(ConeRadius, .01f, 10, source, "jumps.coneRadius");
            BattleEffectRules.Number(ConeSeconds, .05f, 10, source, "jumps.coneSeconds");
            BattleEffectRules.Number(ConeTurnsPerSecond, -4, 4, source, "jumps.coneTurnsPerSecond");
        }
        if (TunnelModelId != null)
        {
            content.Models.Find(TunnelModelId, source + " effects jumps.tunnelModelId");
            BattleEffectRules.Textures(content, TunnelTextureIds, 1, 4, source, "jumps.tunnelTextureIds");
            BattleEffectRules.Number(TunnelLength, .1f, 100, source, "jumps.tunnelLength");
            BattleEffectRules.Number(TunnelRadius, .01f, 10, source, "jumps.tunnelRadius");
            BattleEffectRules.Number(TunnelScroll, -20, 20, source, "jumps.tunnelScroll");
        }
        if (StarTextureId != null) { BattleEffectRules.Texture(content, StarTextureId, source, "jumps.starTextureId"); BattleEffectRules.Range(Stars, 0, 64, source, "jumps.stars"); }
        // The ring texture goes through OptionalTexture, so it may be left unset. RingImageSize is
        // still checked from 0 to 20 in every case.
        BattleEffectRules.OptionalTexture(content, RingTextureId, source, "jumps.ringTextureId");
        BattleEffectRules.Number(RingImageSize, 0, 20, source, "jumps.ringImageSize");
        BattleEffectRules.Texture(content, FlashTextureId, source, "jumps.flashTextureId");
        BattleEffectRules.Texture(content, GlowTextureId, source, "jumps.glowTextureId");
        BattleEffectRules.Texture(content, StreakTextureId, source, "jumps.streakTextureId");
        // Colour is checked with the value 8 passed alongside the colour.
        BattleEffectRules.Color(Color, 8, source, "jumps.color");
        BattleEffectRules.Number(FlashSize, 0, 20, source, "jumps.flashSize");
        // Every duration here has a floor of 0.05 seconds, while sizes, factors and gains may be
        // 0.
        BattleEffectRules.Number(FlashSeconds, .05f, 10, source, "jumps.flashSeconds");
        BattleEffectRules.Number(GatherSize, 0, 20, source, "jumps.gatherSize");
        BattleEffectRules.Number(StretchSeconds, .05f, 10, source, "jumps.stretchSeconds");
        BattleEffectRules.Number(StretchFactor, 0, 100, source, "jumps.stretchFactor");
        BattleEffectRules.Number(StretchDistance, 0, 1000, source, "jumps.stretchDistance");
        BattleEffectRules.Number(StretchGlow, 0, 16, source, "jumps.stretchGlow");
        // The per-kilometre growth may be 0, and it is capped at 20.
        BattleEffectRules.Number(StretchSecondsPerKilometre, 0, 20, source, "jumps.stretchSecondsPerKilometre");
        BattleEffectRules.Number(WindowSize, 0, 20, source, "jumps.windowSize");
        // ShockStrength is limited to 0 to 0.5, which is much tighter than the other sizes.
        BattleEffectRules.Number(ShockStrength, 0, .5f, source, "jumps.shockStrength");
        BattleEffectRules.Number(ShockSize, 0, 20, source, "jumps.shockSize");
        BattleEffectRules.Number(ShockSeconds, .05f, 10, source, "jumps.shockSeconds");
        BattleEffectRules.Range(Streaks, 0, 64, source, "jumps.streaks");
        BattleEffectRules.Range(RingPuffs, 0, 96, source, "jumps.ringPuffs");
        BattleEffectRules.Number(RingSize, 0, 20, source, "jumps.ringSize");
        BattleEffectRules.Number(RingSeconds, .05f, 10, source, "jumps.ringSeconds");
        BattleEffectRules.Number(LightGain, 0, 40, source, "jumps.lightGain");
        BattleEffectRules.Number(LightReach, 0, 50, source, "jumps.lightReach");
        // The charge-loop, arrival and departure lists are each checked with a minimum of 1.
        // ChargeCueIds is checked with a minimum of 0, so it may be empty.
        BattleEffectRules.Cues(ChargeLoopCueIds, cues, 1, source, "jumps.chargeLoopCueIds");
        // The number of voices must be a whole number from 1 to 32.
        BattleEffectRules.Whole(ChargeVoices, 1, 32, source, "jumps.chargeVoices");
        BattleEffectRules.Cues(ChargeCueIds, cues, 0, source, "jumps.chargeCueIds");
        BattleEffectRules.Cues(ArrivalCueIds, cues, 1, source, "jumps.arrivalCueIds");
        BattleEffectRules.Cues(DepartureCueIds, cues, 1, source, "jumps.departureCueIds");
    }
}
