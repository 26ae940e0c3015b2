/*
 * Defines two records for ship engine effects, one for the visible plume and one for engine audio.
 * Each record's Validate passes every property through a BattleEffectRules check with fixed
 * bounds, plus the source name and a dotted path for reporting. The plume check needs the
 * ContentCatalog to resolve its texture id. The sound check needs the set of known cue ids.
 */
namespace Game.Content;

public sealed record BattleEffectEnginePlumeDefinition
{
    public required string TextureId { get; init; }
    public required int Planes { get; init; }
    public required ColorDefinition CoreColor { get; init; }
    public required float CoreLength { get; init; }
    public required float CoreWidth { get; init; }
    public required float FlameLength { get; init; }
    public required float FlameWidth { get; init; }
    public required float FlameIntensity { get; init; }
    public required float Opacity { get; init; }
    public required float Flicker { get; init; }
    public required float FlickerHertz { get; init; }
    public required float MinimumPixels { get; init; }

    /// <summary>
    /// Bounds are hard-coded per property, so loosening a limit means editing the literal here.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        BattleEffectRules.Texture(content, TextureId, source, "ships.enginePlume.textureId");
        BattleEffectRules.Whole(Planes, 1, 6, source, "ships.enginePlume.planes");
        BattleEffectRules.Color(CoreColor, 64, source, "ships.enginePlume.coreColor");
        BattleEffectRules.Number(CoreLength, 0, 20, source, "ships.enginePlume.coreLength");
        BattleEffectRules.Number(CoreWidth, 0, 10, source, "ships.enginePlume.coreWidth");
        BattleEffectRules.Number(FlameLength, 0, 40, source, "ships.enginePlume.flameLength");
        BattleEffectRules.Number(FlameWidth, 0, 10, source, "ships.enginePlume.flameWidth");
        BattleEffectRules.Number(FlameIntensity, 0, 64, source, "ships.enginePlume.flameIntensity");
        BattleEffectRules.Number(Opacity, 0, 1, source, "ships.enginePlume.opacity");
        BattleEffectRules.Number(Flicker, 0, 1, source, "ships.enginePlume.flicker");
        // The lower bound is .1 rather than 0, so a plume cannot be given a zero flicker rate.
        BattleEffectRules.Number(FlickerHertz, .1f, 60f, source, "ships.enginePlume.flickerHertz");
        BattleEffectRules.Number(MinimumPixels, 0, 256, source, "ships.enginePlume.minimumPixels");
    }
}

public sealed record BattleEffectEngineSoundDefinition
{
    public required int Voices { get; init; }
    public required string[] CraftCueIds { get; init; }
    public required string[] ShipCueIds { get; init; }
    public required string[] CapitalCueIds { get; init; }
    public required float CapitalLengthMeters { get; init; }
    public required float MinimumPixels { get; init; }
    public required float FadeSeconds { get; init; }
    /// <summary>
    /// Burn and flyby settings have defaults and plain setters, so content may omit them entirely;
    /// the empty default cue lists pass because their checks below use 0 where the size-class lists
    /// use 1.
    /// </summary>
    public string[] BurnCueIds { get; set; } = [];
    public float BurnRise { get; set; } = .3f;
    public float BurnSeconds { get; set; } = 2;
    public float BurnCooldownSeconds { get; set; } = 8;
    public string[] FlybyCueIds { get; set; } = [];
    public float FlybyPixels { get; set; } = 120;
    public float FlybyCooldownSeconds { get; set; } = 6;
    /// <summary>
    /// DipoleWeight is init-only and defaults to 0, unlike the settable properties around it.
    /// </summary>
    public float DipoleWeight { get; init; }
    public float DipolePower { get; set; } = 1;

    /// <summary>
    /// Yields only the craft, ship and capital cue lists in that order; burn and flyby cues are not
    /// included.
    /// </summary>
    public IEnumerable<string> CueIds() =>
        CraftCueIds.Concat(ShipCueIds).Concat(CapitalCueIds);

    internal void Validate(string source, HashSet<string> cues)
    {
        BattleEffectRules.Whole(Voices, 1, 16, source, "sound.engines.voices");
        // The three size-class cue lists pass 1 to Cues, where the burn and flyby lists pass 0.
        BattleEffectRules.Cues(CraftCueIds, cues, 1, source, "sound.engines.craftCueIds");
        BattleEffectRules.Cues(ShipCueIds, cues, 1, source, "sound.engines.shipCueIds");
        BattleEffectRules.Cues(CapitalCueIds, cues, 1, source, "sound.engines.capitalCueIds");
        BattleEffectRules.Number(CapitalLengthMeters, 1, 20000, source, "sound.engines.capitalLengthMeters");
        BattleEffectRules.Number(MinimumPixels, 1, 2000, source, "sound.engines.minimumPixels");
        BattleEffectRules.Number(FadeSeconds, .05f, 5, source, "sound.engines.fadeSeconds");
        BattleEffectRules.Cues(BurnCueIds, cues, 0, source, "sound.engines.burnCueIds");
        BattleEffectRules.Number(BurnRise, .05f, 1, source, "sound.engines.burnRise");
        BattleEffectRules.Number(BurnSeconds, .1f, 30, source, "sound.engines.burnSeconds");
        BattleEffectRules.Number(BurnCooldownSeconds, .5f, 120, source, "sound.engines.burnCooldownSeconds");
        BattleEffectRules.Cues(FlybyCueIds, cues, 0, source, "sound.engines.flybyCueIds");
        // The lower bound comes from MinimumPixels, so this check depends on that value: with
        // MinimumPixels at 150 the default FlybyPixels of 120 fails, while at 100 it passes.
        BattleEffectRules.Number(FlybyPixels, MinimumPixels, 4000, source, "sound.engines.flybyPixels");
        BattleEffectRules.Number(FlybyCooldownSeconds, .5f, 120, source, "sound.engines.flybyCooldownSeconds");
        BattleEffectRules.Number(DipoleWeight, 0, 1, source, "sound.engines.dipoleWeight");
        // DipolePower may be 0 even though it defaults to 1.
        BattleEffectRules.Number(DipolePower, 0, 16, source, "sound.engines.dipolePower");
    }
}
