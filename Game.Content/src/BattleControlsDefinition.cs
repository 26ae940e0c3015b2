/*
 * Holds the settings for steering a battle as a record of nested part definitions and plain
 * numbers, and checks them after loading. Validate hands each nested part the same source label,
 * plus the catalog or the battle's effects where a part takes them. It then tests the speed list,
 * the positive settings, the 0–1 shares, the optional non-negative settings, the two limits and
 * the optional chevron texture. The checks written here throw InvalidDataException naming the
 * source and the field's JSON name.
 */
namespace Game.Content;

/// <summary>
/// How a battle is steered once it has started: the cameras, the keys, the speeds, the markers on
/// the field and the sounds of the controls.
/// </summary>
public sealed record BattleControlsDefinition
{
    public required BattleControlCameraDefinition Camera { get; init; }

    public required BattleActionCameraDefinition ActionCamera { get; init; }

    public required BattleControlKeysDefinition Keys { get; init; }

    /// <summary>The speeds the game steps through, slowest first.</summary>
    public required float[] GameSpeeds { get; init; }

    public required float DoubleClickSeconds { get; init; }

    /// <summary>
    /// Validate requires it to be finite and above zero, as for every plain float marked required
    /// except the shares and GameSpeeds.
    /// </summary>
    public required float DragDp { get; init; }

    public required float ShipPickDp { get; init; }

    public required float MessageSeconds { get; init; }

    public required float MessageGapSeconds { get; init; }

    public required float NearNewsMeters { get; init; }

    public required float OrderFlashSeconds { get; init; }

    public required float JumpAlertSeconds { get; init; }

    public required float HudRefreshSeconds { get; init; }

    /// <summary>
    /// Validate requires a finite value from 0 to 1; 0 and 1 both pass.
    /// </summary>
    public required float RadarMergeShare { get; init; }

    public required BattleControlRadarTerritoryDefinition RadarTerritory { get; init; }

    /// <summary>
    /// Zero or more; zero passes the check.
    /// </summary>
    public required int HardpointMarkerLimit { get; init; }

    public required float MarkerLineDp { get; init; }

    public required BattleControlJumpZoneDefinition JumpZone { get; init; }

    public required float TacticalIconDp { get; init; }

    public required BattleControlTacticalIconsDefinition TacticalIcons { get; init; }

    public required BattleControlSideCodesDefinition SideCodes { get; init; }

    public required int UnitBarLimit { get; init; }

    public required float UnitBarReachShare { get; init; }

    /// <summary>
    /// Not required, so it may be left out and stay at zero, which the 0–1 check accepts.
    /// </summary>
    public float HeightDragShare { get; init; }

    public float RadarHeightMeters { get; init; }

    public required float UnderAttackSeconds { get; init; }

    public required BattleControlCuesDefinition Cues { get; init; }

    /// <summary>
    /// When null, Validate does no texture lookup.
    /// </summary>
    public string? MoveChevronTextureId { get; init; }

    public float MoveChevronDp { get; set; }

    public float MoveChevronsPerSecond { get; set; }

    /// <summary>
    /// Checks each part and then the plain settings, throwing at the first that fails; the cues
    /// are checked against the battle's effects.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, BattleEffectsDefinition? effects)
    {
        // The suffix makes every message from here and from the parts read, for a source
        // "base.json", as "base.json controls: …".
        source += " controls";
        // The parts are checked before the plain settings, and the first failure throws, so only
        // one problem is reported per load.
        Camera.Validate(source);
        ActionCamera.Validate(source);
        Keys.Validate(source);
        RadarTerritory.Validate(source);
        JumpZone.Validate(source);
        TacticalIcons.Validate(content, source);
        SideCodes.Validate(source);
        Cues.Validate(effects, source);

        // Speeds must rise, so stepping faster never slows the game down.
        if (GameSpeeds is not { Length: > 0 } ||
            GameSpeeds.Where((speed, index) => !float.IsFinite(speed) || speed <= 0f || index > 0 && speed <= GameSpeeds[index - 1]).Any())
            throw new InvalidDataException($"{source}: 'gameSpeeds' needs one or more rising speeds above zero.");

        // Each value is paired with its JSON field name so the message points at it; zero, a
        // negative number, NaN and infinity all fail.
        foreach ((float value, string field) in new[]
        {
            (DoubleClickSeconds, "doubleClickSeconds"), (DragDp, "dragDp"), (ShipPickDp, "shipPickDp"),
            (MessageSeconds, "messageSeconds"), (MessageGapSeconds, "messageGapSeconds"), (NearNewsMeters, "nearNewsMeters"),
            (OrderFlashSeconds, "orderFlashSeconds"), (JumpAlertSeconds, "jumpAlertSeconds"), (HudRefreshSeconds, "hudRefreshSeconds"),
            (MarkerLineDp, "markerLineDp"), (TacticalIconDp, "tacticalIconDp"), (UnderAttackSeconds, "underAttackSeconds"),
        })
            ContentRules.RequirePositive(value, source, field);

        // The shares are parts of a whole; the optional settings may be left at zero.
        foreach ((float value, string field) in new[]
        {
            (RadarMergeShare, "radarMergeShare"), (UnitBarReachShare, "unitBarReachShare"), (HeightDragShare, "heightDragShare"),
        })
        {
            // IsFinite is needed because NaN fails both comparisons and would otherwise pass.
            if (!float.IsFinite(value) || value < 0f || value > 1f)
                throw new InvalidDataException($"{source}: '{field}' must be 0–1.");
        }

        // Zero passes here, for example 0 passes and -0.5 throws.
        foreach ((float value, string field) in new[]
        {
            (RadarHeightMeters, "radarHeightMeters"), (MoveChevronDp, "moveChevronDp"), (MoveChevronsPerSecond, "moveChevronsPerSecond"),
        })
        {
            if (!float.IsFinite(value) || value < 0f)
                throw new InvalidDataException($"{source}: '{field}' must be a finite number of zero or more.");
        }

        // Both limits accept zero; only a negative count fails.
        if (HardpointMarkerLimit < 0 || UnitBarLimit < 0)
            throw new InvalidDataException($"{source}: 'hardpointMarkerLimit' and 'unitBarLimit' cannot be negative.");

        // The label given with the id names the field for the lookup's message.
        if (MoveChevronTextureId is not null)
            content.Textures.Find(MoveChevronTextureId, source + " moveChevronTextureId");
    }
}
