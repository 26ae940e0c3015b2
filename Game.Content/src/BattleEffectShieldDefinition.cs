using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>
/// Deserialized battle effects shields entry.
/// </summary>
public sealed record BattleEffectShieldDefinition
{
    /// <summary>
    /// Noise mask texture id.
    /// </summary>
    public required string NoiseTextureId { get; init; }

    /// <summary>
    /// Intact tint.
    /// </summary>
    public required ColorDefinition Color { get; init; }

    /// <summary>
    /// Weak tint.
    /// </summary>
    public required ColorDefinition WeakColor { get; init; }

    /// <summary>
    /// Failing tint.
    /// </summary>
    public required ColorDefinition FailingColor { get; init; }

    /// <summary>
    /// Padding in metres.
    /// </summary>
    public required float Padding { get; init; }

    /// <summary>
    /// Ship station padding in metres.
    /// </summary>
    public required float StationPadding { get; init; }

    /// <summary>
    /// Mask grid size.
    /// </summary>
    public required float CellSize { get; init; }

    /// <summary>
    /// Normalized hit flash share.
    /// </summary>
    public required float ContactShare { get; init; }

    /// <summary>
    /// Normalized back hemisphere share.
    /// </summary>
    public required float BackFace { get; init; }

    /// <summary>
    /// Opacity range.
    /// </summary>
    public required FloatRangeDefinition Opacity { get; init; }

    /// <summary>
    /// Damage that fully fades the ship.
    /// </summary>
    public required float DamageForFull { get; init; }

    /// <summary>
    /// Flattening pulse duration.
    /// </summary>
    public required float MergeSeconds { get; init; }

    /// <summary>
    /// Flattening pulse angle.
    /// </summary>
    public required float MergeDegrees { get; init; }

    /// <summary>
    /// Damage shapes.
    /// </summary>
    public required BattleEffectShieldKindDefinition[] Kinds { get; init; }

    /// <summary>
    /// Glancing skid mask.
    /// </summary>
    public required string SkidTextureId { get; init; }

    /// <summary>
    /// Skid duration.
    /// </summary>
    public required float SkidSeconds { get; init; }

    /// <summary>
    /// Skid reach.
    /// </summary>
    public required float SkidReach { get; init; }

    /// <summary>
    /// Skid width.
    /// </summary>
    public required float SkidWidth { get; init; }

    /// <summary>
    /// Share that flags weak hits.
    /// </summary>
    public required float WeakShare { get; init; }

    /// <summary>
    /// Weak fade duration.
    /// </summary>
    public required float WeakSeconds { get; init; }

    /// <summary>
    /// Weak opacity.
    /// </summary>
    public required float WeakOpacity { get; init; }

    /// <summary>
    /// Weak flutter reach.
    /// </summary>
    public float WeakReach { get; set; } = 0.3F;

    /// <summary>
    /// Share that bleeds through.
    /// </summary>
    public required float BleedShare { get; init; }

    /// <summary>
    /// Bleed-through strength.
    /// </summary>
    public required float BleedStrength { get; init; }

    /// <summary>
    /// Damage that adds side light.
    /// </summary>
    public required float LightGain { get; init; }

    /// <summary>
    /// Damage-light decay duration.
    /// </summary>
    public required float LightSeconds { get; init; }

    /// <summary>
    /// Side-light reach.
    /// </summary>
    public required float LightReach { get; init; }

    /// <summary>
    /// Hit cues.
    /// </summary>
    public required string[] CueIds { get; init; }

    /// <summary>
    /// Heavy-hit cues.
    /// </summary>
    public string[] HeavyCueIds { get; set; } = [];

    /// <summary>
    /// Heavy-hit damage minimum.
    /// </summary>
    public float HeavyDamage { get; init; }

    /// <summary>
    /// Full-collapse cues.
    /// </summary>
    public required string[] DownCueIds { get; init; }

    /// <summary>
    /// Collapse timing and shared shapes.
    /// </summary>
    public required BattleEffectShieldCollapseDefinition Collapse { get; init; }

    /// <summary>
    /// Restore timing and shapes.
    /// </summary>
    public required BattleEffectShieldRestoreDefinition Restore { get; init; }

    /// <summary>
    /// Overload fatigue, or null for no fatigue.
    /// </summary>
    public BattleEffectShieldFatigueDefinition? Fatigue { get; set; }

    /// <summary>
    /// Tier overrides.
    /// </summary>
    public BattleEffectShieldTypeDefinition[] Types { get; set; } = [];

    /// <summary>
    /// Body hug, or null for none.
    /// </summary>
    public BattleEffectShieldHugDefinition? Hug { get; set; }

    /// <summary>
    /// Hit particles, or null for none.
    /// </summary>
    public BattleEffectShieldEmitterDefinition? Emitters { get; set; }

    /// <summary>
    /// Resolves a type by id.
    /// </summary>
    public BattleEffectShieldTypeDefinition? Type(string? shieldTypeId)
    {
        // A null id means no tier override; callers get null rather than an exception.
        if (shieldTypeId is null) return null;

        foreach (var type in Types)
        {
            // Ordinal string equality, matching the ordinal comparer used for the duplicate check
            // in Validate; the first match wins, though Validate rejects duplicate ids.
            if (type.ShieldTypeId == shieldTypeId) return type;
        }

        return null;
    }

    /// <summary>
    /// Gets the damage shape for one kind.
    /// </summary>
    public BattleEffectShieldKindDefinition Kind(ProjectileKind kind)
    {
        // Linear scan; the kinds array holds one entry per projectile kind, so its length stays
        // equal to the enum's value count.
        foreach (var item in Kinds)
        {
            if (item.Kind == kind) return item;
        }

        throw new InvalidDataException($"Battle effects have no shield entry for '{kind}'.");
    }

    /// <summary>
    /// Resolves a hit-cue set for one kind.
    /// </summary>
    public string[] Cues(ProjectileKind kind, float damage)
    {
        // Heavy cues take priority over per-kind cues whenever any are configured; HeavyDamage is
        // only range-checked in that case, so with an empty HeavyCueIds its value is never read
        // here.
        if (HeavyCueIds.Length > 0 && damage >= HeavyDamage) return HeavyCueIds;

        // Kind throws InvalidDataException when no entry matches, so this relies on Validate
        // having required one entry per projectile kind.
        var own = Kind(kind).CueIds;
        // An empty per-kind list falls back to the shared CueIds, which Validate requires to hold
        // at least one cue, so a validated definition never returns an empty set from this line.
        return own.Length > 0 ? own : CueIds;
    }

    internal IEnumerable<string> Textures()
    {
        // Gathers every texture id the shield can reference, including collapse, per-kind part and
        // emitter textures; duplicates are kept, so callers that need unique ids must dedupe.
        var values = new List<string> { NoiseTextureId, SkidTextureId };
        values.AddRange(Collapse.Textures());
        values.AddRange(Kinds.SelectMany(kind => kind.Parts).SelectMany(part => part.TextureIds));
        // Emitters are optional; a null entry contributes no textures.
        values.AddRange(Emitters?.Textures() ?? []);
        return values.AsReadOnly();
    }

    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        BattleEffectRules.Texture(content, NoiseTextureId, source, "shields.noiseTextureId");
        BattleEffectRules.Color(Color, 8F, source, "shields.color");
        BattleEffectRules.Color(WeakColor, 8F, source, "shields.weakColor");
        BattleEffectRules.Color(FailingColor, 8F, source, "shields.failingColor");
        BattleEffectRules.Number(Padding, 1F, 3F, source, "shields.padding");
        BattleEffectRules.Number(StationPadding, 1F, 3F, source, "shields.stationPadding");
        // The lower bound of 0.002 keeps the mask grid from having a zero-sized cell.
        BattleEffectRules.Number(CellSize, 0.002F, 1F, source, "shields.cellSize");
        BattleEffectRules.Number(ContactShare, 0F, 1F, source, "shields.contactShare");
        BattleEffectRules.Number(BackFace, 0F, 1F, source, "shields.backFace");
        BattleEffectRules.Range(Opacity, 0F, 8F, source, "shields.opacity");
        // The lower bound keeps this value positive, so a zero divisor is excluded.
        BattleEffectRules.Number(DamageForFull, 0.001F, 1000000F, source, "shields.damageForFull");
        BattleEffectRules.Number(MergeSeconds, 0F, 2F, source, "shields.mergeSeconds");
        BattleEffectRules.Number(MergeDegrees, 0F, 180F, source, "shields.mergeDegrees");

        // Requires exactly one entry per ProjectileKind: the count must equal the enum's value
        // count and no kind may repeat. With both conditions, every enum value is covered, which
        // is what Kind and Cues depend on. Adding an enum value makes existing content fail here
        // until a matching entry is added.
        if (Kinds == null ||
            Kinds.Length != Enum.GetValues<ProjectileKind>().Length ||
            Kinds.Select(kind => kind.Kind).Distinct().Count() != Kinds.Length)
        {
            throw new InvalidDataException(source + ": effects shields kinds need one entry for each projectile kind.");
        }

        // Entries are validated only after the count check, so a missing or duplicate kind is
        // reported before any per-entry error.
        foreach (var kind in Kinds) kind.Validate(content, source, cues);

        BattleEffectRules.Texture(content, SkidTextureId, source, "shields.skidTextureId");
        BattleEffectRules.Number(SkidSeconds, 0.05F, 10F, source, "shields.skidSeconds");
        BattleEffectRules.Number(SkidReach, 0F, 4F, source, "shields.skidReach");
        BattleEffectRules.Number(SkidWidth, 0.0001F, 0.1F, source, "shields.skidWidth");
        BattleEffectRules.Number(WeakShare, 0F, 1F, source, "shields.weakShare");
        BattleEffectRules.Number(WeakSeconds, 0F, 30F, source, "shields.weakSeconds");
        BattleEffectRules.Number(WeakOpacity, 0F, 8F, source, "shields.weakOpacity");
        // WeakReach has a default of 0.3 and is not required, but it is still range-checked, so an
        // explicit value outside 0.01 to 2 is rejected.
        BattleEffectRules.Number(WeakReach, 0.01F, 2F, source, "shields.weakReach");
        BattleEffectRules.Number(BleedShare, 0F, 1F, source, "shields.bleedShare");
        BattleEffectRules.Number(BleedStrength, 0F, 4F, source, "shields.bleedStrength");
        BattleEffectRules.Number(LightGain, 0F, 100F, source, "shields.lightGain");
        BattleEffectRules.Number(LightSeconds, 0F, 5F, source, "shields.lightSeconds");
        BattleEffectRules.Number(LightReach, 0F, 10F, source, "shields.lightReach");
        // Hit cues require at least one entry because Cues falls back to them; down and heavy cues
        // may be empty.
        BattleEffectRules.Cues(CueIds, cues, 1, source, "shields.cueIds");
        BattleEffectRules.Cues(DownCueIds, cues, 0, source, "shields.downCueIds");
        BattleEffectRules.Cues(HeavyCueIds, cues, 0, source, "shields.heavyCueIds");
        // HeavyDamage is only range-checked when heavy cues exist, matching the condition in Cues.
        if (HeavyCueIds.Length > 0) BattleEffectRules.Number(HeavyDamage, 0.001F, 1000000F, source, "shields.heavyDamage");

        // Required members can still arrive null from JSON containing an explicit null, so they
        // are checked before being dereferenced.
        if (Collapse == null || Restore == null)
            throw new InvalidDataException(source + ": effects shields need collapse and restore.");

        Collapse.Validate(content, source, cues);
        Restore.Validate(source, cues);
        Fatigue?.Validate(source);

        // Types defaults to empty but can be set to null by content; null is rejected rather than
        // treated as empty.
        if (Types == null)
            throw new InvalidDataException(source + ": effects shields types cannot be null. Use an empty array.");

        foreach (var type in Types)
        {
            if (type == null)
                throw new InvalidDataException(source + ": remove the null effects shields type.");

            type.Validate(content, source);
        }

        // Ids are compared ordinally, so ids that differ only in case count as distinct.
        if (Types.Select(type => type.ShieldTypeId).Distinct(StringComparer.Ordinal).Count() != Types.Length)
            throw new InvalidDataException(source + ": effects shields types need one entry for each shield type.");

        Hug?.Validate(source);
        Emitters?.Validate(content, source);
    }
}
