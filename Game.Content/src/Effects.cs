/*
 * Declares four immutable shield effect records that are filled from content data. Each record has
 * a Validate method that checks every field against fixed bounds through BattleEffectRules. Each
 * check gets a source label and a dotted key so that a failure names both the file and the
 * setting. The per-kind and restore records also check their cue ids against a set the caller
 * supplies, and the per-kind record passes the content catalog on to its hit parts.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record BattleEffectShieldFatigueDefinition
{
    public required int Patches { get; init; }

    /// <summary>
    /// Validated from 1 to 180, so the value never goes beyond half a circle.
    /// </summary>
    public required float MergeDegrees { get; init; }

    public required float Gain { get; init; }

    public required float CoolSeconds { get; init; }

    // Heat a patch needs before it shows at all.
    public required float ShowHeat { get; init; }

    /// <summary>
    /// A float range rather than a single value, with both ends bounded to 0 through 4.
    /// </summary>
    public required FloatRangeDefinition ReachShare { get; init; }

    public required ColorDefinition Color { get; init; }

    public required float Opacity { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Whole(Patches, 1, 8, source, "shields.fatigue.patches");
        BattleEffectRules.Number(MergeDegrees, 1f, 180f, source, "shields.fatigue.mergeDegrees");
        BattleEffectRules.Number(Gain, 0f, 10f, source, "shields.fatigue.gain");
        BattleEffectRules.Number(CoolSeconds, 0.1f, 120f, source, "shields.fatigue.coolSeconds");
        BattleEffectRules.Number(ShowHeat, 0f, 1f, source, "shields.fatigue.showHeat");
        BattleEffectRules.Range(ReachShare, 0f, 4f, source, "shields.fatigue.reachShare");
        BattleEffectRules.Color(Color, 8f, source, "shields.fatigue.color");
        BattleEffectRules.Number(Opacity, 0f, 4f, source, "shields.fatigue.opacity");
    }
}

public sealed record BattleEffectShieldHugDefinition
{
    public required float Share { get; init; }

    public required float PadShare { get; init; }

    public required float StationPadShare { get; init; }

    public required int Passes { get; init; }

    public required float Most { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Number(Share, 0f, 1f, source, "shields.hug.share");
        BattleEffectRules.Number(PadShare, 0f, 1f, source, "shields.hug.padShare");
        BattleEffectRules.Number(StationPadShare, 0f, 1f, source, "shields.hug.stationPadShare");
        // Zero passes is allowed, while the other hug values must stay inside their own fractional
        // ranges.
        BattleEffectRules.Whole(Passes, 0, 64, source, "shields.hug.passes");
        BattleEffectRules.Number(Most, 1f, 3f, source, "shields.hug.most");
    }
}

public sealed record BattleEffectShieldKindDefinition
{
    public required ProjectileKind Kind { get; init; }

    public required float Seconds { get; init; }

    public required float RippleShare { get; init; }

    public required float RingShare { get; init; }

    public required float SpotShare { get; init; }

    public required int Rings { get; init; }

    public required float Cells { get; init; }

    public required float Arcs { get; init; }

    public required float Brightness { get; init; }
    /// <summary>
    /// An integer range whose ends are bounded to 0 through 32, so zero skids is a valid setting.
    /// </summary>
    public required IntRangeDefinition Skids { get; init; }

    public required string[] CueIds { get; init; }
    /// <summary>
    /// Unlike the other properties, this one is settable and defaults to an empty array, so a kind
    /// with no parts in its data still validates an empty set.
    /// </summary>
    public BattleEffectHitPartDefinition[] Parts { get; set; } = [];
    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        // The key is built from the enum value before that value is checked, and every later
        // message uses it, for example "shields.kinds.<kind>.seconds".
        string key = $"shields.kinds.{Kind}";
        // Enum.IsDefined rejects integer values that have no named member, which a cast or numeric
        // input could otherwise let through.
        if (!Enum.IsDefined(Kind))
            throw new InvalidDataException($"{source}: effects shields kinds need a known kind.");

        BattleEffectRules.Number(Seconds, 0.05f, 10f, source, $"{key}.seconds");
        BattleEffectRules.Number(RippleShare, 0f, 4f, source, $"{key}.rippleShare");
        BattleEffectRules.Number(RingShare, 0.001f, 1f, source, $"{key}.ringShare");
        BattleEffectRules.Number(SpotShare, 0.001f, 1f, source, $"{key}.spotShare");
        // Only one or two rings are accepted.
        BattleEffectRules.Whole(Rings, 1, 2, source, $"{key}.rings");
        BattleEffectRules.Number(Cells, 0f, 1f, source, $"{key}.cells");
        BattleEffectRules.Number(Arcs, 0f, 1f, source, $"{key}.arcs");
        BattleEffectRules.Number(Brightness, 0f, 8f, source, $"{key}.brightness");
        BattleEffectRules.Range(Skids, 0, 32, source, $"{key}.skids");
        BattleEffectRules.Cues(CueIds, cues, 0, source, $"{key}.cueIds");
        // This is the only check in the file that uses the content catalog; the parts are
        // validated as a whole array under the ".parts" key.
        BattleEffectHitPartDefinition.ValidateAll(content, Parts, source, $"{key}.parts");
    }
}

public sealed record BattleEffectShieldRestoreDefinition
{
    public required float Share { get; init; }

    public required float Seconds { get; init; }

    public required float Band { get; init; }

    public required float Opacity { get; init; }
    public required string[] CueIds { get; init; }

    internal void Validate(string source, HashSet<string> cues)
    {
        // Share and Band have a floor of 0.01, so neither can be zero, while Opacity may be zero.
        BattleEffectRules.Number(Share, 0.01f, 1f, source, "shields.restore.share");
        BattleEffectRules.Number(Seconds, 0.05f, 10f, source, "shields.restore.seconds");
        BattleEffectRules.Number(Band, 0.01f, 1f, source, "shields.restore.band");
        BattleEffectRules.Number(Opacity, 0f, 8f, source, "shields.restore.opacity");
        BattleEffectRules.Cues(CueIds, cues, 0, source, "shields.restore.cueIds");
    }
}
