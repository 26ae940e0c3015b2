using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>
/// One battle effect's recipe for flames, vents.
/// </summary>
public sealed record BattleEffectFireDefinition
{
    /// <summary>
    /// Textures the flames draw from.
    /// </summary>
    public required string[] FlameTextureIds { get; init; }
    /// <summary>
    /// Flames at any one moment.
    /// </summary>
    public required IntRangeDefinition Flames { get; init; }
    /// <summary>
    /// A flame's edge at its largest, in metres.
    /// </summary>
    public required float FlameSize { get; init; }
    /// <summary>
    /// Seconds a flame burns through.
    /// </summary>
    public required FloatRangeDefinition FlameSeconds { get; init; }
    /// <summary>
    /// Metres a flame climbs over its life.
    /// </summary>
    public required float Rise { get; init; }

    /// <summary>
    /// The ash flake every fire spits up.
    /// </summary>
    public required string EmberTextureId { get; init; }
    /// <summary>
    /// Spitting embers at any one moment, zero for none.
    /// </summary>
    public required IntRangeDefinition Embers { get; init; }
    /// <summary>
    /// Embers stay aloft, in seconds.
    /// </summary>
    public required float EmberSeconds { get; init; }
    /// <summary>
    /// The most an ember drifts from its breach, in metres.
    /// </summary>
    public required float EmberReach { get; init; }
    /// <summary>
    /// Seconds of quiet between spark bursts.
    /// </summary>
    public required FloatRangeDefinition SparkIntervalSeconds { get; init; }
    /// <summary>
    /// Sparks in one burst.
    /// </summary>
    public required IntRangeDefinition SparkBurst { get; init; }
    /// <summary>
    /// A smoke puff's edge at its largest, in metres.
    /// </summary>
    public required float SmokeSize { get; init; }
    /// <summary>
    /// Greyest smoke gets, zero for none.
    /// </summary>
    public required float SmokeOpacity { get; init; }

    /// <summary>
    /// Brightest a flame glows.
    /// </summary>
    public required float Opacity { get; init; }
    /// <summary>
    /// Most light a fire throws.
    /// </summary>
    public required float LightGain { get; init; }
    /// <summary>
    /// Farthest light reaches, in metres.
    /// </summary>
    public required float LightReach { get; init; }
    /// <summary>
    /// Light's warmth.
    /// </summary>
    public required ColorDefinition LightColor { get; init; }

    /// <summary>
    /// The smallest size a fire takes, in metres.
    /// </summary>
    public required float MinimumSizeMeters { get; init; }
    /// <summary>
    /// Flaring tongues aloft.
    /// </summary>
    public required BattleEffectBurstDefinition Secondary { get; init; }
    /// <summary>
    /// Scale of the secondary burst against the fire.
    /// </summary>
    public required float SecondaryScale { get; init; }
    /// <summary>
    /// Radio calls named as a hull catches.
    /// </summary>
    public required string[] SecondaryCueIds { get; init; }

    /// <summary>
    /// Up to eight fractions of a hull at which fires break through, each below the
    /// one before, all between zero and one.
    /// </summary>
    public required float[] BreachHullShares { get; init; }
    /// <summary>
    /// A breach's size against its section's own smallest edge, from zero to one.
    /// </summary>
    public required float BreachSizeRatio { get; init; }

    /// <summary>
    /// The bright, steady jets roaring through an open section.
    /// </summary>
    public required BattleEffectVentDefinition Vents { get; init; }
    /// <summary>
    /// Up to eight looks for a fire's tongues, each with a body and a flare; empty for none.
    /// </summary>
    public BattleEffectFirePaletteDefinition[] Palettes { get; set; } = System.Array.Empty<BattleEffectFirePaletteDefinition>();
    /// <summary>
    /// Whole tongues a fire draws from its look's sheet each.
    /// </summary>
    public IntRangeDefinition SheetFlames { get; init; }
    /// <summary>
    /// A tongue's body at its brightest, in metres.
    /// </summary>
    public float CoreSize { get; set; } = 1f;
    /// <summary>
    /// A tongue's glow at its brightest, in metres.
    /// </summary>
    public float FlareSize { get; set; } = 1.5f;

    /// <summary>
    /// Optional: the sheet a breach's pressurised bright jet draws from; absent for none.
    /// </summary>
    public string JetSheetId { get; init; }
    /// <summary>
    /// A jet's share of its section.
    /// </summary>
    public float JetShare { get; init; }
    /// <summary>
    /// Farthest a jet reaches out, in metres.
    /// </summary>
    public float JetLength { get; set; } = 4;
    /// <summary>
    /// Seconds a jet roars through.
    /// </summary>
    public FloatRangeDefinition JetSeconds { get; init; }
    /// <summary>
    /// Seconds between a section's jet runs.
    /// </summary>
    public FloatRangeDefinition JetIntervalSeconds { get; init; }

    /// <summary>
    /// Radio calls named as a fire breaks through the hull.
    /// </summary>
    public string[] BreachCueIds { get; set; } = System.Array.Empty<string>();
    /// <summary>
    /// Radio calls named as pressure roars through a breach.
    /// </summary>
    public string[] JetCueIds { get; set; } = System.Array.Empty<string>();

    /// <summary>
    /// The list follows setting order and keeps duplicates, so a texture shared by flames and a
    /// palette appears twice. It reads Secondary and Palettes without null checks, so it assumes
    /// they are present. Textures reached only through sheets, such as the jet sheet, are not
    /// listed.
    /// </summary>
    internal IEnumerable<string> Textures() =>
    [
        .. FlameTextureIds,
        EmberTextureId,
        .. Secondary.Textures(),
        .. Palettes.SelectMany(look => new[] { look.CoreTextureId, look.FlareTextureId }),
    ];

    /// <summary>
    /// Checks run in a fixed order and each throws InvalidDataException at the first bad setting.
    /// Because of this, a content error names one field, labelled with its "fires." path. The
    /// sheets and cues sets hold the ids a reference may name.
    /// </summary>
    internal void Validate(
        ContentCatalog content,
        string source,
        HashSet<string> sheets,
        HashSet<string> cues)
    {
        // One to eight flame textures are allowed, and each must be known to the content catalog.
        BattleEffectRules.Textures(
            content,
            FlameTextureIds,
            1,
            8,
            source,
            "fires.flameTextureIds");
        BattleEffectRules.Range(Flames, 1, 32, source, "fires.flames");
        BattleEffectRules.Number(FlameSize, 0.05F, 20, source, "fires.flameSize");
        BattleEffectRules.Range(FlameSeconds, 0.1F, 10, source, "fires.flameSeconds");
        BattleEffectRules.Number(Rise, 0, 20, source, "fires.rise");
        BattleEffectRules.Texture(
            content,
            EmberTextureId,
            source,
            "fires.emberTextureId");
        // A minimum of zero lets a fire spit no embers at all. Spark bursts and smoke opacity
        // allow zero in the same way.
        BattleEffectRules.Range(Embers, 0, 32, source, "fires.embers");
        BattleEffectRules.Number(EmberSeconds, 0.1F, 10, source, "fires.emberSeconds");
        BattleEffectRules.Number(EmberReach, 0, 40, source, "fires.emberReach");
        BattleEffectRules.Range(
            SparkIntervalSeconds,
            0.1F,
            60,
            source,
            "fires.sparkIntervalSeconds");
        BattleEffectRules.Range(SparkBurst, 0, 32, source, "fires.sparkBurst");
        BattleEffectRules.Number(SmokeSize, 0, 20, source, "fires.smokeSize");
        BattleEffectRules.Number(SmokeOpacity, 0, 1, source, "fires.smokeOpacity");
        BattleEffectRules.Number(Opacity, 0, 1, source, "fires.opacity");
        BattleEffectRules.Number(LightGain, 0, 20, source, "fires.lightGain");
        BattleEffectRules.Number(LightReach, 0, 100, source, "fires.lightReach");
        BattleEffectRules.Color(
            LightColor,
            4,
            source,
            "fires.lightColor");
        BattleEffectRules.Number(
            MinimumSizeMeters,
            0.1F,
            1000,
            source,
            "fires.minimumSizeMeters");
        // The null check has to come before the call below, because Validate is an instance method
        // and would throw a NullReferenceException on a missing secondary burst instead of a
        // content error.
        if (Secondary is null)
            throw new InvalidDataException(
                $"{source}: effects 'fires.secondary' is missing.");
        Secondary.Validate(content, source, "fires.secondary", sheets);
        BattleEffectRules.Number(
            SecondaryScale,
            0.1F,
            40,
            source,
            "fires.secondaryScale");
        // At least one secondary cue is required, while breach and jet cues may be empty.
        BattleEffectRules.Cues(
            SecondaryCueIds,
            cues,
            1,
            source,
            "fires.secondaryCueIds");
        BattleEffectRules.Cues(
            BreachCueIds,
            cues,
            0,
            source,
            "fires.breachCueIds");
        BattleEffectRules.Cues(JetCueIds, cues, 0, source, "fires.jetCueIds");
        // An empty array passes and means no breaches. Only null or more than eight shares is
        // rejected here.
        if (
            BreachHullShares is null
            || BreachHullShares.Length > 8)
            throw new InvalidDataException(
                $"{source}: effects 'fires.breachHullShares' needs up to 8 hull shares.");
        for (var index = 0; index < BreachHullShares.Length; index++)
        {
            var share = BreachHullShares[index];
            // Shares must be strictly inside zero and one and strictly falling, so 0.8, 0.5, 0.2
            // passes, while 0.5, 0.5 or 0.2, 0.8 fails. A NaN or infinity fails too. The first bad
            // entry stops the check.
            if (!float.IsFinite(share) || share <= 0 || share >= 1 ||
                index > 0 && share >= BreachHullShares[index - 1])
                throw new InvalidDataException(
                    $"{source}: effects 'fires.breachHullShares' must fall from below 1 to above 0.");
        }
        BattleEffectRules.Number(
            BreachSizeRatio,
            0,
            1,
            source,
            "fires.breachSizeRatio");
        // As with the secondary burst, this check has to come before Vents.Validate so a missing
        // vents block reports as bad content.
        if (Vents is null)
            throw new InvalidDataException(
                $"{source}: effects 'fires.vents' is missing.");
        Vents.Validate(source);
        // Palettes is settable and may be null after loading. This check has to come before the
        // loop and before any use of Palettes.Length.
        if (Palettes is null || Palettes.Length > 8)
            throw new InvalidDataException(
                $"{source}: effects 'fires.palettes' needs up to 8 looks.");
        for (var look = 0; look < Palettes.Length; look++)
        {
            // A null entry is reported by its index before its own Validate can be called on it.
            if (Palettes[look] is null)
                throw new InvalidDataException(
                    $"{source}: effects 'fires.palettes[{look}]' is empty.");
            Palettes[look].Validate(content, source, $"fires.palettes[{look}]", sheets);
        }
        // SheetFlames is checked only when there is at least one look, so with no palettes its
        // value is ignored, even if it was never set.
        if (Palettes.Length > 0)
            BattleEffectRules.Range(SheetFlames, 0, 16, source, "fires.sheetFlames");
        BattleEffectRules.Number(CoreSize, 0, 10, source, "fires.coreSize");
        BattleEffectRules.Number(FlareSize, 0, 10, source, "fires.flareSize");
        // The jet settings are checked only when a jet sheet is named. Without one, JetShare,
        // JetLength and the jet timings may hold anything.
        if (JetSheetId != null)
        {
            // The single sheet id is wrapped in an array so it can reuse the list rule, with a
            // minimum of one entry.
            BattleEffectRules.Sheets(
                new[] { JetSheetId },
                sheets,
                1,
                source,
                "fires.jetSheetId");
            BattleEffectRules.Number(JetShare, 0, 1, source, "fires.jetShare");
            BattleEffectRules.Number(JetLength, 0.1F, 40, source, "fires.jetLength");
            BattleEffectRules.Range(JetSeconds, 0.1F, 30, source, "fires.jetSeconds");
            BattleEffectRules.Range(
                JetIntervalSeconds,
                0.2F,
                120,
                source,
                "fires.jetIntervalSeconds");
            // A jet run must end before the next one can start: the longest run has to be shorter
            // than the shortest gap. For example, jets of 0.5 to 2 seconds need gaps of at least
            // just over 2 seconds, so a minimum gap of 2 is rejected.
            if (JetSeconds.Maximum >= JetIntervalSeconds.Minimum)
                throw new InvalidDataException(
                    $"{source}: effects 'fires.jetSeconds' must end below the least 'fires.jetIntervalSeconds'.");
        }
    }
}
