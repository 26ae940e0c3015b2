/*
 * Holds the tuning values for a shield emitter effect: coil model and textures, pulse, spin,
 * light, vent and arc settings. It is an immutable record whose every property must be set when it
 * is created. Textures joins the coil and arc texture id lists so callers can gather every texture
 * the effect needs. Validate checks each value against the content catalog and the fixed spans
 * passed with it, labelling each check with the source text plus a dotted field path.
 */
using System;
using System.Collections.Generic;

namespace Game.Content;

public sealed record BattleEffectShieldEmitterDefinition
{
    public required string CoilModelId { get; init; }
    public required string[] CoilTextureIds { get; init; }
    /// <summary>
    /// Coils and Arcs are ranges of counts rather than single numbers; Validate gives Coils a floor
    /// of 1 and Arcs a floor of 0.
    /// </summary>
    public required IntRangeDefinition Coils { get; init; }
    public required float CoilRadiusShare { get; init; }
    public required float CoilTaper { get; init; }
    public required float CoilHeightShare { get; init; }
    public required float CoilStepShare { get; init; }
    public required float LiftShare { get; init; }
    public required float Opacity { get; init; }
    public required float Throb { get; init; }
    public required float ThrobHertz { get; init; }
    public required float PulseGain { get; init; }
    public required float PulseSeconds { get; init; }
    public required float PulseStepSeconds { get; init; }
    public required float SpinHertz { get; init; }
    public required float PulseSpin { get; init; }
    public required float DownShare { get; init; }
    public required float LightGain { get; init; }
    public required float LightReach { get; init; }
    public required float FlickerHertz { get; init; }
    public required float VentPulse { get; init; }
    public required float VentSizeShare { get; init; }
    public required float VentStrength { get; init; }
    public required float VentRiseShare { get; init; }
    public required string[] ArcTextureIds { get; init; }
    public required float ArcHertz { get; init; }
    public required float ArcChance { get; init; }
    public required IntRangeDefinition Arcs { get; init; }
    public required float ArcLengthShare { get; init; }
    public required float ArcWidthShare { get; init; }
    public required ColorDefinition ArcColor { get; init; }
    public required float ArcOpacity { get; init; }
    /// <summary>
    /// Coil ids come first, then arc ids, with duplicates kept; for example coils {a, b} and arcs
    /// {b} yield a, b, b.
    /// </summary>
    internal IEnumerable<string> Textures()
    {
        return [.. CoilTextureIds, .. ArcTextureIds];
    }
    /// <summary>
    /// The checks run in property order, each given the source text and a path under
    /// shields.emitters, so a reported problem can name both the content entry and the field.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // The looked-up model is discarded; the call is made only for its lookup against the
        // catalog's models.
        content.Models.Find(CoilModelId, source + " shields.emitters.coilModelId");
        // Coil textures are given the span 1 to 8, while arc textures below get 1 to 16.
        BattleEffectRules.Textures(content, CoilTextureIds, 1, 8, source, "shields.emitters.coilTextureIds");
        BattleEffectRules.Range(Coils, 1, 6, source, "shields.emitters.coils");
        BattleEffectRules.Number(CoilRadiusShare, 0.05f, 4f, source, "shields.emitters.coilRadiusShare");
        BattleEffectRules.Number(CoilTaper, 0.3f, 1.5f, source, "shields.emitters.coilTaper");
        BattleEffectRules.Number(CoilHeightShare, 0.01f, 2f, source, "shields.emitters.coilHeightShare");
        BattleEffectRules.Number(CoilStepShare, 0f, 2f, source, "shields.emitters.coilStepShare");
        // LiftShare is the only field here whose lower value is negative, so a lift of -0.5 falls
        // inside the span passed for it.
        BattleEffectRules.Number(LiftShare, -1f, 4f, source, "shields.emitters.liftShare");
        BattleEffectRules.Number(Opacity, 0f, 8f, source, "shields.emitters.opacity");
        BattleEffectRules.Number(Throb, 0f, 1f, source, "shields.emitters.throb");
        BattleEffectRules.Number(ThrobHertz, 0f, 20f, source, "shields.emitters.throbHertz");
        BattleEffectRules.Number(PulseGain, 0f, 16f, source, "shields.emitters.pulseGain");
        // PulseSeconds has a lower value above zero, like FlickerHertz and ArcHertz, while
        // PulseStepSeconds next may be 0.
        BattleEffectRules.Number(PulseSeconds, 0.01f, 10f, source, "shields.emitters.pulseSeconds");
        BattleEffectRules.Number(PulseStepSeconds, 0f, 2f, source, "shields.emitters.pulseStepSeconds");
        BattleEffectRules.Number(SpinHertz, 0f, 10f, source, "shields.emitters.spinHertz");
        BattleEffectRules.Number(PulseSpin, 0f, 20f, source, "shields.emitters.pulseSpin");
        BattleEffectRules.Number(DownShare, 0f, 1f, source, "shields.emitters.downShare");
        BattleEffectRules.Number(LightGain, 0f, 100f, source, "shields.emitters.lightGain");
        BattleEffectRules.Number(LightReach, 0f, 100f, source, "shields.emitters.lightReach");
        BattleEffectRules.Number(FlickerHertz, 0.1f, 60f, source, "shields.emitters.flickerHertz");
        BattleEffectRules.Number(VentPulse, 0f, 8f, source, "shields.emitters.ventPulse");
        BattleEffectRules.Number(VentSizeShare, 0f, 16f, source, "shields.emitters.ventSizeShare");
        BattleEffectRules.Number(VentStrength, 0f, 1f, source, "shields.emitters.ventStrength");
        BattleEffectRules.Number(VentRiseShare, 0f, 16f, source, "shields.emitters.ventRiseShare");
        BattleEffectRules.Textures(content, ArcTextureIds, 1, 16, source, "shields.emitters.arcTextureIds");
        BattleEffectRules.Number(ArcHertz, 0.1f, 60f, source, "shields.emitters.arcHertz");
        BattleEffectRules.Number(ArcChance, 0f, 1f, source, "shields.emitters.arcChance");
        BattleEffectRules.Range(Arcs, 0, 8, source, "shields.emitters.arcs");
        BattleEffectRules.Number(ArcLengthShare, 0.05f, 8f, source, "shields.emitters.arcLengthShare");
        BattleEffectRules.Number(ArcWidthShare, 0.01f, 2f, source, "shields.emitters.arcWidthShare");
        // ArcColor is checked with a single upper value of 8 rather than a low and high pair,
        // unlike the numeric fields.
        BattleEffectRules.Color(ArcColor, 8f, source, "shields.emitters.arcColor");
        BattleEffectRules.Number(ArcOpacity, 0f, 4f, source, "shields.emitters.arcOpacity");
    }
}
