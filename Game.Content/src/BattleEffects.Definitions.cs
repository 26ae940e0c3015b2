/*
 * Holds the settings for battle fire palettes, flak shell fields and heat distortion, and checks
 * them against the content catalog. Each Validate passes every field to a BattleEffectRules check
 * with allowed bounds and a dotted field path built from the caller's prefix, for example
 * "fire.coreTextureId", so errors name the exact setting. Sheet and cue ids are checked against
 * sets the caller passes in, and the flak record hands those sets on to its nested burst.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using Engine.Files;
using Engine.Math;

namespace Game.Content;

/// <summary>Multi-frame fire explosion selected by kind or permutation, with a random palette.</summary>
public sealed record BattleEffectFirePaletteDefinition
{
    /// <summary>Fixed atlas key holding all fire textures.</summary>
    public required string SheetId { get; init; }
    public required string CoreTextureId { get; init; }
    public required string FlareTextureId { get; init; }
    public required float Weight { get; init; }
    /// <summary>Warm point light supplied by the selected fire.</summary>
    public ColorDefinition? LightColor { get; init; }

    /// <summary>
    /// The field argument is the caller's path to this palette; each check appends its own JSON
    /// name to it.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, string field, HashSet<string> sheets)
    {
        // The single sheet id is wrapped in a one-element array so the list-based sheet check can
        // be reused, with a count argument of 1.
        BattleEffectRules.Sheets([SheetId], sheets, 1, source, field + ".sheetId");
        BattleEffectRules.Texture(content, CoreTextureId, source, field + ".coreTextureId");
        BattleEffectRules.Texture(content, FlareTextureId, source, field + ".flareTextureId");
        // The lower bound of .001 keeps the weight above zero.
        BattleEffectRules.Number(Weight, .001f, 1000f, source, field + ".weight");
        // The light colour is optional, so it is only checked when present, with a limit of 4.
        if (LightColor is ColorDefinition value)
        {
            BattleEffectRules.Color(value, 4f, source, field + ".lightColor");
        }
    }
}

/// <summary>Box/aircraft shell-field pattern cued before endpoint bursts.</summary>
public sealed record BattleEffectFlakDefinition
{
    public required IntRangeDefinition Shells { get; init; }
    public required FloatRangeDefinition RadiusMeters { get; init; }
    public required FloatRangeDefinition SizeMeters { get; init; }
    public required float SpreadSeconds { get; init; }
    public required BattleEffectBurstDefinition Burst { get; init; }
    public required string[] BurstCueIds { get; init; }

    /// <summary>
    /// The sheets set is needed only to validate the nested burst; the cues set checks the burst
    /// cue ids.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, string field, HashSet<string> sheets, HashSet<string> cues)
    {
        BattleEffectRules.Range(Shells, 1, 32, source, field + ".shells");
        BattleEffectRules.Range(RadiusMeters, 0, 5000, source, field + ".radiusMeters");
        BattleEffectRules.Range(SizeMeters, 0.5f, 2000, source, field + ".sizeMeters");
        BattleEffectRules.Number(SpreadSeconds, 0f, 5f, source, field + ".spreadSeconds");
        // This explicit check reports a missing burst as InvalidDataException, naming the source
        // and the ".burst" path, before Burst.Validate is called on it.
        if (Burst is null)
        {
            throw new InvalidDataException(source + ": effects '" + field + ".burst' is missing.");
        }

        Burst.Validate(content, source, field + ".burst", sheets);
        // The cue check gets a count argument of 0, where the palette's sheet check gets 1.
        BattleEffectRules.Cues(BurstCueIds, cues, 0, source, field + ".burstCueIds");
    }
}

/// <summary>Single shared HDR refraction, volumetric fire, and projected interior defaults.</summary>
public sealed record BattleEffectHeatDefinition
{
    public bool Enabled { get; set; } = true;
    public required string[] TextureIds { get; init; }
    public string MaskTextureId { get; init; } = "effects.tex/battle_heat_haze_mask.tex";
    public float ScrollPerSecond { get; set; } = .15f;
    public float BurstStrength { get; set; } = .04f;
    public float BurstSize { get; set; } = 1.6f;
    public float BurstSeconds { get; set; } = 1.5f;
    public float BlastStrength { get; set; } = .05f;
    public string[] BlastTextureIds { get; set; } = [];
    public float FireStrength { get; set; } = .03f;
    public float FireSize { get; set; } = 2.5f;
    public float EngineStrength { get; set; } = .025f;
    public float EngineSize { get; set; } = 1.5f;
    public string TunnelTextureId { get; init; } = "effects.tex/battle_tunnel_shimmer.tex";
    public float TunnelStrength { get; set; } = .02f;

    /// <summary>
    /// Lists every texture id the heat settings refer to: the haze ids, then the blast ids, then
    /// the mask and tunnel ids.
    /// </summary>
    internal IEnumerable<string> Textures() => [.. TextureIds, .. BlastTextureIds, MaskTextureId,
        TunnelTextureId];

    /// <summary>
    /// Unlike the other records, this takes no field prefix; every path is written out under
    /// "heat.".
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // At least one and at most eight haze textures are accepted, while the blast list below
        // allows zero to four.
        BattleEffectRules.Textures(content, TextureIds, 1, 8, source, "heat.textureIds");
        // The mask and tunnel textures go through the optional-texture check, unlike the haze and
        // blast lists.
        BattleEffectRules.OptionalTexture(content, MaskTextureId, source, "heat.maskTextureId");
        BattleEffectRules.OptionalTexture(content, TunnelTextureId, source, "heat.tunnelTextureId");
        BattleEffectRules.Number(ScrollPerSecond, -10f, 10f, source, "heat.scrollPerSecond");
        BattleEffectRules.Number(BurstStrength, 0f, 1f, source, "heat.burstStrength");
        BattleEffectRules.Number(BurstSize, 0f, 20f, source, "heat.burstSize");
        BattleEffectRules.Number(BurstSeconds, .05f, 20f, source, "heat.burstSeconds");
        BattleEffectRules.Number(BlastStrength, 0f, 1f, source, "heat.blastStrength");
        BattleEffectRules.Textures(content, BlastTextureIds, 0, 4, source, "heat.blastTextureIds");
        BattleEffectRules.Number(FireStrength, 0f, 1f, source, "heat.fireStrength");
        BattleEffectRules.Number(FireSize, 0f, 20f, source, "heat.fireSize");
        BattleEffectRules.Number(EngineStrength, 0f, 1f, source, "heat.engineStrength");
        BattleEffectRules.Number(EngineSize, 0f, 20f, source, "heat.engineSize");
        BattleEffectRules.Number(TunnelStrength, 0f, 1f, source, "heat.tunnelStrength");
    }
}
