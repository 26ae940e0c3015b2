namespace Game.Content;

/// <summary>
/// One burst's recipe — the flares, puffs, flash, spray, ring, debris, smoke and light shown when a
/// shell detonates. Read from the content pack and validated against the sheets and textures it
/// names; a missing one or an out-of-range number is a load error, not a blank burst.
/// <para>
/// The later groups (pulses, chunks, embers, glint, trails and secondaries) are optional and
/// defaulted, so a pack predating them still loads and simply blows the old, simpler way.
/// </para></summary>
public sealed record BattleEffectBurstDefinition
{
    /// <summary>Campaign effect sheets whose frames a shell in this burst can show (at least one).</summary>
    public required string[] SheetIds { get; init; }

    /// <summary>How many flares pulse in the burst (random from the range; at least one).</summary>
    public required IntRangeDefinition Fireballs { get; init; }

    /// <summary>Horizontal spread of the flares, in world units.</summary>
    public required float FireballSpread { get; init; }

    /// <summary>Diameter of each flare at full size, in world units.</summary>
    public float FireballSize { get; set; } = 1f;

    /// <summary>Reusable cloud sprites the burst can draw from (up to eight); several puffs may share one.</summary>
    public required string[] PuffTextureIds { get; init; }

    /// <summary>How many cloud puffs erupt from the burst (random from the range; zero for none).</summary>
    public required IntRangeDefinition Puffs { get; init; }

    /// <summary>Initial horizontal spread of the puffs, in world units.</summary>
    public required float PuffSpread { get; init; }

    /// <summary>Each puff's diameter as it appears, in world units.</summary>
    public required float PuffSize { get; init; }

    /// <summary>Seconds a puff persists before vanishing.</summary>
    public required float PuffSeconds { get; init; }

    /// <summary>Peak opacity of a puff, before its fade.</summary>
    public required float PuffOpacity { get; init; }

    /// <summary>Opacity of a puff's smoke, from zero to one.</summary>
    public float PuffSmokeOpacity { get; init; }

    /// <summary>Optional flash sprite for the punchy first moment; unset for none.</summary>
    public string FlashTextureId { get; init; }

    /// <summary>Flash diameter at its brightest, in world units.</summary>
    public required float FlashSize { get; init; }

    /// <summary>Seconds the flash lives.</summary>
    public required float FlashSeconds { get; init; }

    /// <summary>The hot spray sprite (always required).</summary>
    public required string SparkTextureId { get; init; }

    /// <summary>How many streaks of the spray fly out (random from the range; zero for none).</summary>
    public required IntRangeDefinition Sparks { get; init; }

    /// <summary>Seconds the spray lives.</summary>
    public required float SparkSeconds { get; init; }

    /// <summary>Spray width, in world units.</summary>
    public required float SparkWidth { get; init; }

    /// <summary>How far the spray reaches, in world units.</summary>
    public required float Reach { get; init; }

    /// <summary>Optional shockwave ring sprite.</summary>
    public string RingTextureId { get; init; }

    /// <summary>How many puffs scatter around the ring (random from the range; zero for none).</summary>
    public required IntRangeDefinition RingPuffs { get; init; }

    /// <summary>Mature ring diameter, in world units.</summary>
    public required float RingSize { get; init; }

    /// <summary>How long the ring takes to sweep out and fade.</summary>
    public required float RingSeconds { get; init; }

    /// <summary>How soft the expanding ring's leading edge is (0–1).</summary>
    public float RingBand { get; init; }

    /// <summary>How many extra shove rings this burst sends after the first (random from the range, up to four; zero for a single clean heave).</summary>
    public IntRangeDefinition PulseWaves { get; set; } = new(0, 0);

    /// <summary>Seconds between the pulses — far enough apart that each reads as its own shove, not a wobble.</summary>
    public float PulseSpacingSeconds { get; set; } = 0.35f;

    /// <summary>How wide each late pulse's band is.</summary>
    public float PulseWidth { get; set; } = 0.035f;

    /// <summary>How many torn pieces fly out (zero for none).</summary>
    public required IntRangeDefinition Debris { get; init; }

    /// <summary>Range of a torn piece's length on its long side.</summary>
    public required FloatRangeDefinition DebrisSize { get; init; }

    /// <summary>Seconds a piece tumbles in the air.</summary>
    public required float DebrisSeconds { get; init; }

    /// <summary>How many trailing smoke puffs the burst leaves (random from the range).</summary>
    public required IntRangeDefinition Smoke { get; init; }

    /// <summary>Each smoke puff's diameter as it appears.</summary>
    public required float SmokeSize { get; init; }

    /// <summary>Seconds a smoke puff lives.</summary>
    public required float SmokeSeconds { get; init; }

    /// <summary>Peak opacity of a smoke puff, before its fade.</summary>
    public required float SmokeOpacity { get; init; }

    /// <summary>Optional smoke sprites (up to eight).</summary>
    public string[] SmokeTextureIds { get; set; } = [];

    /// <summary>Smoke tint.</summary>
    public ColorDefinition SmokeColor { get; set; } = new(0.07f, 0.065f, 0.06f);

    /// <summary>Horizontal smoke spread multiplier.</summary>
    public float SmokeSpread { get; set; } = 0.6f;

    /// <summary>The brightest the blast's glow ever gets.</summary>
    public required float LightGain { get; init; }

    /// <summary>How long the glow holds before it drains away.</summary>
    public required float LightSeconds { get; init; }

    /// <summary>How far the glow carries when it hangs bright.</summary>
    public required float LightReach { get; init; }

    /// <summary>The fireball's light colour.</summary>
    public required ColorDefinition LightColor { get; init; }

    /// <summary>Tumbling chunk sprites (up to eight; empty for none).</summary>
    public string[] ChunkTextureIds { get; set; } = [];

    /// <summary>How many intact pieces fly out when the burst carries <see cref="ChunkTextureIds"/> (ignored otherwise).</summary>
    public IntRangeDefinition Chunks { get; init; }

    /// <summary>Each chunk's length on its long side.</summary>
    public float ChunkSize { get; set; } = 0.08f;

    /// <summary>Seconds a chunk tumbles before it falls and fades.</summary>
    public float ChunkSeconds { get; set; } = 3f;

    /// <summary>Optional glowing ember sprite.</summary>
    public string EmberTextureId { get; init; }

    /// <summary>How many glowing embers the burst leaves (ignored without an ember).</summary>
    public IntRangeDefinition Embers { get; init; }

    /// <summary>Each ember's diameter.</summary>
    public float EmberSize { get; set; } = 0.03f;

    /// <summary>Seconds an ember glows before it cools to dark.</summary>
    public float EmberSeconds { get; set; } = 2.5f;

    /// <summary>Optional glint sprite for the pieces flaring out.</summary>
    public string GlintTextureId { get; init; }

    /// <summary>Glint diameter.</summary>
    public float GlintSize { get; set; } = 1.2f;

    /// <summary>Seconds the glint lives.</summary>
    public float GlintSeconds { get; set; } = 0.15f;

    /// <summary>How many smoke trails sweep out (unset for none).</summary>
    public IntRangeDefinition? Tails { get; init; }

    /// <summary>How far the trails sweep from the base.</summary>
    public float TailReach { get; set; } = 1.5f;

    /// <summary>Seconds the trails hang.</summary>
    public float TailSeconds { get; set; } = 1.4f;

    /// <summary>Cross-fading smoke puffs walking each trail end to end.</summary>
    public int TailPuffs { get; set; } = 10;

    /// <summary>Diameter of the trail puffs at their fattest.</summary>
    public float TailSize { get; set; } = 0.12f;

    /// <summary>Seconds each walking puff lives.</summary>
    public float TailPuffSeconds { get; set; } = 1.2f;

    /// <summary>How much the walk arcs (0–2).</summary>
    public float TailCurve { get; set; } = 0.25f;

    /// <summary>How many secondary fires the burst throws (unset for none).</summary>
    public IntRangeDefinition? Secondaries { get; init; }

    /// <summary>Seconds a secondary fire burns before it vanishes.</summary>
    public float SecondarySeconds { get; set; } = 1.2f;

    /// <summary>Each secondary fire's diameter.</summary>
    public float SecondarySize { get; set; } = 0.4f;

    /// <summary>Every texture id this burst names, unset optional ones included.</summary>
    internal IEnumerable<string> Textures()
    {
        // Null entries for unset optional textures are kept on purpose; a caller walking this list
        // must skip nulls instead of treating them as missing textures.
        var textures = new List<string>();
        textures.AddRange(PuffTextureIds);
        textures.Add(FlashTextureId);
        textures.Add(SparkTextureId);
        textures.Add(RingTextureId);
        textures.AddRange(ChunkTextureIds);
        textures.Add(EmberTextureId);
        textures.Add(GlintTextureId);
        textures.AddRange(SmokeTextureIds);
        return textures;
    }

    /// <summary>How long the effect stays on screen, including its sheets' own playback.</summary>
    public float Seconds(IReadOnlyDictionary<string, CampaignEffectSheetDefinition> sheets)
    {
        // The lifetime is the longest of every part that can be on screen; LightSeconds and
        // GlintSeconds are not part of it, so a longer glow or glint than everything else is cut
        // short.
        var seconds = MathF.Max(PuffSeconds, SparkSeconds);
        seconds = MathF.Max(seconds, MathF.Max(RingSeconds, DebrisSeconds));
        seconds = MathF.Max(seconds, SmokeSeconds);
        seconds = MathF.Max(seconds, FlashSeconds);
        // Optional groups count toward the lifetime only when they will actually be drawn, so
        // their nonzero defaults do not lengthen a burst that never uses them.
        if (ChunkTextureIds.Length > 0) seconds = MathF.Max(seconds, ChunkSeconds);
        if (EmberTextureId != null) seconds = MathF.Max(seconds, EmberSeconds);
        if (Tails != null)
        {
            // Trails need more than their own hang time: the walk is padded by a fifth and its
            // last puff by almost a third so the final puff can finish fading. With the defaults
            // 1.4 and 1.2 this gives 1.68 + 1.56 = 3.24 seconds.
            seconds = MathF.Max(seconds, TailSeconds * 1.2f + TailPuffSeconds * 1.3f);
        }
        // Starts at zero, so with no sheets the sheet term would reduce to the half-second tail
        // alone; Validate requires at least one sheet.
        var pictureSeconds = 0f;
        // Every id in SheetIds must be a key in the dictionary, or the indexer throws; Validate
        // checks the ids against the sheet set before this is relied on.
        foreach (var id in SheetIds) pictureSeconds = MathF.Max(pictureSeconds, sheets[id].Seconds);
        // Half a second of tail is kept past the longest sheet, so a sheet that is the longest
        // part still gets room to settle before the effect is dropped.
        seconds = MathF.Max(seconds, pictureSeconds + 0.5f);
        // Secondary fires are timed from the end of the longest sheet, so their burn is added to
        // the sheet time rather than compared with it. A 1.0 second sheet and the default 1.2
        // second burn need 2.2 seconds.
        if (Secondaries != null) seconds = MathF.Max(seconds, SecondarySeconds + pictureSeconds);
        // The ring's lifetime is stretched by a tenth, plus one spacing for each pulse beyond the
        // first: with RingSeconds 0.8, PulseWaves.Maximum 3 and spacing 0.35 this is 0.88 + 2 ×
        // 0.35 = 1.58 seconds. Using Maximum rather than a rolled count keeps the effect alive for
        // the longest roll the range allows.
        seconds = MathF.Max(seconds, RingSeconds * 1.1f + Math.Max(0, PulseWaves.Maximum - 1) * PulseSpacingSeconds);
        return seconds;
    }

    /// <summary>
    /// Throws on the first bad value, naming the pack source and the dotted field path, so a
    /// content author can find the exact setting that failed.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, string field, HashSet<string> sheets)
    {
        // The pulse settings are checked even when PulseWaves keeps its default of zero to zero,
        // because Seconds always reads them.
        BattleEffectRules.Range(PulseWaves, 0, 4, source, field + ".pulseWaves");
        BattleEffectRules.Number(PulseSpacingSeconds, 0.05f, 3f, source, field + ".pulseSpacingSeconds");
        BattleEffectRules.Number(PulseWidth, 0.002f, 0.2f, source, field + ".pulseWidth");
        // At least one sheet is required, which also ensures every id Seconds looks up exists in
        // the catalog.
        BattleEffectRules.Sheets(SheetIds, sheets, 1, source, field + ".sheetIds");
        BattleEffectRules.Range(Fireballs, 1, 24, source, field + ".fireballs");
        BattleEffectRules.Number(FireballSpread, 0f, 2f, source, field + ".fireballSpread");
        BattleEffectRules.Number(FireballSize, 0.05f, 2f, source, field + ".fireballSize");
        BattleEffectRules.Textures(content, PuffTextureIds, 0, 8, source, field + ".puffTextureIds");
        BattleEffectRules.Range(Puffs, 0, 64, source, field + ".puffs");
        BattleEffectRules.Number(PuffSpread, 0f, 4f, source, field + ".puffSpread");
        BattleEffectRules.Number(PuffSize, 0.01f, 2f, source, field + ".puffSize");
        BattleEffectRules.Number(PuffSeconds, 0.1f, 10f, source, field + ".puffSeconds");
        BattleEffectRules.Number(PuffOpacity, 0f, 1f, source, field + ".puffOpacity");
        BattleEffectRules.Number(PuffSmokeOpacity, 0f, 1f, source, field + ".puffSmokeOpacity");
        BattleEffectRules.OptionalTexture(content, FlashTextureId, source, field + ".flashTextureId");
        BattleEffectRules.Number(FlashSize, 0f, 20f, source, field + ".flashSize");
        BattleEffectRules.Number(FlashSeconds, 0.02f, 5f, source, field + ".flashSeconds");
        BattleEffectRules.Texture(content, SparkTextureId, source, field + ".sparkTextureId");
        BattleEffectRules.Range(Sparks, 0, 96, source, field + ".sparks");
        BattleEffectRules.Number(SparkSeconds, 0.05f, 10f, source, field + ".sparkSeconds");
        BattleEffectRules.Number(SparkWidth, 0.001f, 1f, source, field + ".sparkWidth");
        BattleEffectRules.Number(Reach, 0.01f, 10f, source, field + ".reach");
        BattleEffectRules.OptionalTexture(content, RingTextureId, source, field + ".ringTextureId");
        BattleEffectRules.Range(RingPuffs, 0, 128, source, field + ".ringPuffs");
        BattleEffectRules.Number(RingSize, 0f, 20f, source, field + ".ringSize");
        BattleEffectRules.Number(RingSeconds, 0.05f, 10f, source, field + ".ringSeconds");
        BattleEffectRules.Number(RingBand, 0f, 1f, source, field + ".ringBand");
        BattleEffectRules.Range(Debris, 0, 48, source, field + ".debris");
        BattleEffectRules.Range(DebrisSize, 0.001f, 1f, source, field + ".debrisSize");
        BattleEffectRules.Number(DebrisSeconds, 0.1f, 60f, source, field + ".debrisSeconds");
        BattleEffectRules.Range(Smoke, 0, 64, source, field + ".smoke");
        BattleEffectRules.Number(SmokeSize, 0f, 10f, source, field + ".smokeSize");
        BattleEffectRules.Number(SmokeSeconds, 0.1f, 120f, source, field + ".smokeSeconds");
        BattleEffectRules.Number(SmokeOpacity, 0f, 1f, source, field + ".smokeOpacity");
        BattleEffectRules.Textures(content, SmokeTextureIds, 0, 8, source, field + ".smokeTextureIds");
        // Smoke colour channels are capped at 1, while the light colour below may go up to 4 so
        // the glow can be brighter than white.
        BattleEffectRules.Color(SmokeColor, 1f, source, field + ".smokeColor");
        BattleEffectRules.Number(SmokeSpread, 0f, 10f, source, field + ".smokeSpread");
        BattleEffectRules.Number(LightGain, 0f, 40f, source, field + ".lightGain");
        BattleEffectRules.Number(LightSeconds, 0.05f, 10f, source, field + ".lightSeconds");
        BattleEffectRules.Number(LightReach, 0f, 50f, source, field + ".lightReach");
        BattleEffectRules.Color(LightColor, 4f, source, field + ".lightColor");
        BattleEffectRules.Textures(content, ChunkTextureIds, 0, 8, source, field + ".chunkTextureIds");
        // Chunks is only checked when chunk textures exist; without them it may stay unset and is
        // never read for the lifetime.
        if (ChunkTextureIds.Length > 0) BattleEffectRules.Range(Chunks, 0, 48, source, field + ".chunks");
        // Sizes and durations of optional groups are still range-checked when the group is off, so
        // a defaulted or stray value can never be out of bounds if the group is later turned on.
        BattleEffectRules.Number(ChunkSize, 0.001f, 1f, source, field + ".chunkSize");
        BattleEffectRules.Number(ChunkSeconds, 0.1f, 60f, source, field + ".chunkSeconds");
        BattleEffectRules.OptionalTexture(content, EmberTextureId, source, field + ".emberTextureId");
        // Embers is checked only when an ember texture is named, in line with the description that
        // the count is ignored otherwise.
        if (EmberTextureId != null) BattleEffectRules.Range(Embers, 0, 96, source, field + ".embers");
        BattleEffectRules.Number(EmberSize, 0.001f, 1f, source, field + ".emberSize");
        BattleEffectRules.Number(EmberSeconds, 0.1f, 30f, source, field + ".emberSeconds");
        BattleEffectRules.OptionalTexture(content, GlintTextureId, source, field + ".glintTextureId");
        BattleEffectRules.Number(GlintSize, 0f, 20f, source, field + ".glintSize");
        BattleEffectRules.Number(GlintSeconds, 0.02f, 2f, source, field + ".glintSeconds");
        if (Tails != null)
        {
            // Trails are drawn with the puff sprites, so a burst that asks for trails without any
            // puff texture is rejected here rather than drawing empty trails.
            if (PuffTextureIds.Length == 0) throw new InvalidDataException($"{source}: effects '{field}.tails' needs puff images for the trails.");
            BattleEffectRules.Range(Tails, 0, 32, source, field + ".tails");
        }
        BattleEffectRules.Number(TailReach, 0.01f, 10f, source, field + ".tailReach");
        BattleEffectRules.Number(TailSeconds, 0.1f, 10f, source, field + ".tailSeconds");
        // At least one puff must walk each trail; a count of zero would leave nothing to draw
        // along the trail.
        BattleEffectRules.Whole(TailPuffs, 1, 32, source, field + ".tailPuffs");
        BattleEffectRules.Number(TailSize, 0.005f, 1f, source, field + ".tailSize");
        BattleEffectRules.Number(TailPuffSeconds, 0.05f, 10f, source, field + ".tailPuffSeconds");
        BattleEffectRules.Number(TailCurve, 0f, 2f, source, field + ".tailCurve");
        // Secondaries, like Tails, counts as switched off when unset, and only a set value has its
        // range checked.
        if (Secondaries != null) BattleEffectRules.Range(Secondaries, 0, 16, source, field + ".secondaries");
        BattleEffectRules.Number(SecondarySeconds, 0.05f, 10f, source, field + ".secondarySeconds");
        BattleEffectRules.Number(SecondarySize, 0.01f, 2f, source, field + ".secondarySize");
    }
}
