/*
 * Two content records hold tuning values for drawing ships and the starfield sky in battle
 * effects, and each has an internal Validate that checks its fields against fixed bounds through
 * the BattleEffectRules helpers. Ship validation looks up each authored model ship ID through
 * content.Ships.Find and passes the nested engine glow, plume, hull lights and power sections to
 * their own validators, while sky validation passes its galaxy section on. A nested section that
 * must be present is null-checked first, so a missing section raises an InvalidDataException that
 * names it instead of failing on a null reference.
 */
using System;
using System.IO;
using Engine.Math;

namespace Game.Content;

public sealed record BattleEffectShipsDefinition
{
    /// <summary>
    /// Holds at most 64 entries. An empty array passes validation, but null does not.
    /// </summary>
    public required string[] AuthoredModelShipIds { get; init; }
    public required float DistantPixels { get; init; }
    public required float DistantMarkerPixels { get; init; }
    public required float DistantMarkerOpacity { get; init; }
    public required FloatRangeDefinition DistantMarkerZoomMeters { get; init; }
    /// <summary>
    /// Must hold exactly two colours: index 0 is side 0 and index 1 is side 1.
    /// </summary>
    public required ColorDefinition[] SideColors { get; init; }
    public required ColorDefinition SelectedColor { get; init; }
    public required float SelectionPixels { get; init; }
    public required CampaignWorkLightDefinition EngineGlow { get; init; }
    /// <summary>
    /// Optional, unlike the required sections around it. Validate checks it only when it is set.
    /// </summary>
    public BattleEffectEnginePlumeDefinition? EnginePlume { get; init; }
    public required float IdleEnginePower { get; init; }
    public required float UploadMilliseconds { get; init; }
    public required float LoadingUploadMilliseconds { get; init; }
    public required float HullGlow { get; init; }
    public required float DestinationMarkerScale { get; init; }
    public required BattleEffectHullLightsDefinition HullLights { get; init; }
    public required BattleEffectShipPowerDefinition Power { get; init; }
    /// <summary>
    /// Checks the fields in declaration order, and the first rule that fails stops the rest.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // The null and size check runs before the loop below, so the foreach never walks a null
        // array.
        if (AuthoredModelShipIds == null || AuthoredModelShipIds.Length > 64) throw new InvalidDataException(source + ": effects 'ships.authoredModelShipIds' needs a list of up to 64 ship IDs.");
        // Duplicate IDs are not rejected here. Each occurrence is simply looked up again.
        foreach (var id in AuthoredModelShipIds) content.Ships.Find(id, source + " effects ships.authoredModelShipIds");
        BattleEffectRules.Number(DistantPixels, 0.5f, 256f, source, "ships.distantPixels"); BattleEffectRules.Number(DistantMarkerPixels, 1f, 64f, source, "ships.distantMarkerPixels"); BattleEffectRules.Number(DistantMarkerOpacity, 0f, 1f, source, "ships.distantMarkerOpacity");
        if (DistantMarkerZoomMeters == null) throw new InvalidDataException(source + ": 'ships.distantMarkerZoomMeters' is required.");
        // Zoom distances may run from 0 to one million metres, which is far wider than the pixel
        // and opacity bounds above.
        DistantMarkerZoomMeters.Validate(source, "ships.distantMarkerZoomMeters", 0f, 1_000_000f);
        // The length check comes first so that indexes 0 and 1 on the next line are always in
        // bounds.
        if (SideColors == null || SideColors.Length != 2) throw new InvalidDataException(source + ": effects 'ships.sideColors' needs one colour for side 0 and one for side 1.");
        BattleEffectRules.Color(SideColors[0], 1, source, "ships.sideColors"); BattleEffectRules.Color(SideColors[1], 1, source, "ships.sideColors"); BattleEffectRules.Color(SelectedColor, 1, source, "ships.selectedColor"); BattleEffectRules.Number(SelectionPixels, 2f, 128f, source, "ships.selectionPixels");
        if (EngineGlow == null) throw new InvalidDataException(source + ": effects 'ships.engineGlow' is missing.");
        // The ?. call skips plume validation when no plume is given. For example, idleEnginePower
        // 1.5 falls outside 0 to 1 and is rejected.
        CampaignWorkLightRules.Validate(content, EngineGlow, source, "effects.ships.engineGlow"); EnginePlume?.Validate(content, source); BattleEffectRules.Number(IdleEnginePower, 0f, 1f, source, "ships.idleEnginePower"); BattleEffectRules.Number(UploadMilliseconds, 0.25f, 50f, source, "ships.uploadMilliseconds"); BattleEffectRules.Number(LoadingUploadMilliseconds, 1f, 100f, source, "ships.loadingUploadMilliseconds"); BattleEffectRules.Number(HullGlow, 0f, 4f, source, "ships.hullGlow"); BattleEffectRules.Number(DestinationMarkerScale, 0.1f, 4f, source, "ships.destinationMarkerScale");
        if (HullLights == null) throw new InvalidDataException(source + ": effects 'ships.hullLights' is missing.");
        HullLights.Validate(content, source);
        if (Power == null) throw new InvalidDataException(source + ": effects 'ships.power' is missing.");
        Power.Validate(source);
    }
}
public sealed record BattleEffectSkyDefinition
{
    public required float Brightness { get; init; }
    /// <summary>
    /// Zero is accepted, which gives an empty starfield. The upper limit is 20,000.
    /// </summary>
    public required int StarCount { get; init; }
    public required FloatRangeDefinition StarPixels { get; init; }
    public required FloatRangeDefinition StarIntensity { get; init; }
    public required float SpikeShare { get; init; }
    public required ColorDefinition ColdColor { get; init; }
    public required ColorDefinition WarmColor { get; init; }
    public required SkyGalaxyDefinition Galaxy { get; init; }
    /// <summary>
    /// Galaxy is the only nested section here, so it alone gets a null check before its own
    /// Validate call.
    /// </summary>
    internal void Validate(string source) { BattleEffectRules.Number(Brightness, 0f, 4f, source, "sky.brightness"); BattleEffectRules.Whole(StarCount, 0, 20_000, source, "sky.starCount"); BattleEffectRules.Range(StarPixels, 0.25f, 32f, source, "sky.starPixels"); BattleEffectRules.Range(StarIntensity, 0f, 16f, source, "sky.starIntensity"); BattleEffectRules.Number(SpikeShare, 0f, 1f, source, "sky.spikeShare"); BattleEffectRules.Color(ColdColor, 4, source, "sky.coldColor"); BattleEffectRules.Color(WarmColor, 4, source, "sky.warmColor"); if (Galaxy == null) throw new InvalidDataException(source + ": effects 'sky.galaxy' is missing."); Galaxy.Validate(source, "sky.galaxy"); }
}
