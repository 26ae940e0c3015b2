using System;
using System.IO;

namespace Game.Content;

/// <summary>
/// The battle camera's whole feel — the numbers that the camera math in
/// <c>BattleCameraState</c> used to keep as constants, and the sliders the browser
/// tunes.
///
/// This is <b>feel</b>, and nothing else (see design/2025-12-17-tactics.md, 'Balance
/// by Data'): the ranges below are where the camera stops being usable, not a new
/// source of game truth. Bind one with
/// <c>ContentDriven&lt;BattleControlCameraDefinition&gt;</c>.
///
/// The camera orbits a point on the ground and zooms in to it — a Guild Wars 2 style
/// overview. Its pitch runs from <see cref="ClosestPitchDegrees"/> at the nearest zoom
/// to <see cref="FarthestPitchDegrees"/> at the farthest.
/// </summary>
public sealed record BattleControlCameraDefinition
{
    /// <summary>
    /// How close the zoom goes, in meters to the focus point — the most
    /// zoomed-in the camera gets. Tune in 10–20000.
    /// </summary>
    public required float ClosestMeters { get; init; }

    /// <summary>
    /// The camera's most zoomed-out distance, in world meters — above
    /// <see cref="ClosestMeters"/>. Tune in 100–400000.
    /// </summary>
    public required float FarthestMeters { get; init; }

    /// <summary>
    /// The distance the camera starts at on the start of a battle, held within
    /// <see cref="ClosestMeters"/>–<see cref="FarthestMeters"/>. Tune in 10–400000.
    /// </summary>
    public required float StartMeters { get; init; }

    /// <summary>
    /// The distance the camera frames its focus at on the start of a battle, in meters,
    /// held within <see cref="ClosestMeters"/>–<see cref="FarthestMeters"/>. Tune in
    /// 10–400000.
    /// </summary>
    public required float FocusMeters { get; init; }

    /// <summary>
    /// How far one zoom step moves the camera, as a percent of its distance. Tune in 1–60.
    /// </summary>
    public required float ZoomStepPercent { get; init; }

    /// <summary>
    /// How many zoom steps a second a held zoom key makes. Tune in 0.5–30.
    /// </summary>
    public required float KeyZoomStepsPerSecond { get; init; }

    /// <summary>
    /// How quickly the camera eases to a new orbit, in seconds — larger eases it
    /// more, and 0 takes it there directly. Tune in 0–2.
    /// </summary>
    public required float SmoothingSeconds { get; init; }

    /// <summary>
    /// How far a pan moves the camera a second, as multiples of its own
    /// distance from the focus point. Tune in 0.05–10.
    /// </summary>
    public required float PanDistancesPerSecond { get; init; }

    /// <summary>
    /// The speed multiplier while the fast-pan modifier is held. Tune in 1–10.
    /// </summary>
    public required float FastPanMultiplier { get; init; }

    /// <summary>
    /// The width the pointer has to be within of a screen edge to pull the view
    /// over, in display pixels — 0 turns edge panning off. Tune in 0–64.
    /// </summary>
    public required float EdgePanDp { get; init; }

    /// <summary>
    /// How far the camera turns about the focus point a second, in degrees — the
    /// speed of the rotate keys. Tune in 1–720.
    /// </summary>
    public required float RotateDegreesPerSecond { get; init; }

    /// <summary>
    /// How far a dragged right-mouse press turns the camera about the focus point,
    /// per display pixel — the drag's sensitivity. Tune in 0.01–5.
    /// </summary>
    public required float DragRotateDegreesPerDp { get; init; }

    /// <summary>
    /// The equivalent for tilting on a right-mouse drag, kept separate so tilting can
    /// be tuned apart from turning. Tune in 0.01–5.
    /// </summary>
    public required float DragTiltDegreesPerDp { get; init; }

    /// <summary>
    /// How high the camera sits at the <see cref="ClosestMeters"/> end, in degrees
    /// above the horizon. Tune in 2–89; held within
    /// <see cref="LowestPitchDegrees"/>–<see cref="HighestPitchDegrees"/>.
    /// </summary>
    public required float ClosestPitchDegrees { get; init; }

    /// <summary>
    /// How high the camera sits at the <see cref="FarthestMeters"/> end, in degrees
    /// above the horizon. Tune in 2–89; held within
    /// <see cref="LowestPitchDegrees"/>–<see cref="HighestPitchDegrees"/>.
    /// </summary>
    public required float FarthestPitchDegrees { get; init; }

    /// <summary>
    /// The curve the pitch follows between <see cref="ClosestPitchDegrees"/> and
    /// <see cref="FarthestPitchDegrees"/> across the zoom. Tune in 0.5–4.
    /// </summary>
    public required float PitchCurve { get; init; }

    /// <summary>
    /// The least height the eye is held above the level, so a low pitch over rising
    /// ground never puts it underneath the terrain. Tune in 0–5000.
    /// </summary>
    public required float ClearanceMeters { get; init; }

    /// <summary>
    /// The lowest the camera may sit, in degrees above the horizon — at or below both
    /// <see cref="ClosestPitchDegrees"/> and <see cref="FarthestPitchDegrees"/>.
    /// Tune in -80–89.
    /// </summary>
    public required float LowestPitchDegrees { get; init; }

    /// <summary>
    /// How much the zoom moves the pitch, as a share from 0 to 1. Tune in 0–1.
    /// </summary>
    public required float ZoomPitchShare { get; init; }

    /// <summary>
    /// How far the camera stands off to the side in a squad view, in meters. Tune in
    /// 0–400000.
    /// </summary>
    public required float SquadViewMeters { get; init; }

    /// <summary>
    /// The share of the view a squad view aims to fill with the squad. Tune in
    /// 0–0.9.
    /// </summary>
    public required float SquadViewTargetShare { get; init; }

    /// <summary>
    /// How long a squad view takes, in seconds. Tune in 0.05–10.
    /// </summary>
    public required float SquadViewSeconds { get; init; }

    /// <summary>
    /// The pitch the camera shows a squad view at, in degrees above the horizon.
    /// Tune in -80–89.
    /// </summary>
    public required float ShoulderPitchDegrees { get; init; }

    /// <summary>
    /// The share of the way in the camera covers on a squad view's pull. Tune in 0.05–1.
    /// </summary>
    public required float NearPanShare { get; init; }

    /// <summary>
    /// How high up a unit the camera is told to look, in meters above its feet.
    /// Tune in 0–100000.
    /// </summary>
    public required float LookHeightMeters { get; init; }

    /// <summary>
    /// The highest the camera may sit, in degrees above the horizon — at or above both
    /// <see cref="ClosestPitchDegrees"/> and <see cref="FarthestPitchDegrees"/>.
    /// Tune in 2–89.
    /// </summary>
    public required float HighestPitchDegrees { get; init; }

    /// <summary>
    /// The vertical field of view, in degrees. Tune in 10–120.
    /// </summary>
    public required float FieldOfViewDegrees { get; init; }

    /// <summary>
    /// The near plane, as a share of the distance up to the focus point — small so
    /// the nearest a unit stands can't be cut off. Tune in 0.001–10.
    /// </summary>
    public required float NearPlanePercent { get; init; }

    /// <summary>
    /// The far plane, in world meters — above <see cref="FarthestMeters"/>. Tune in
    /// 1000–10000000.
    /// </summary>
    public required float FarPlaneMeters { get; init; }

    /// <summary>
    /// The size of a unit's tactical icon, in world meters. Tune in
    /// 100–400000.
    /// </summary>
    public required float TacticalIconMeters { get; init; }

    /// <summary>
    /// How far past the field's own edges the camera may look, in meters. Tune in
    /// 0–400000.
    /// </summary>
    public required float BoundsMarginMeters { get; init; }

    /// <summary>
    /// How long the intro swing plays, in seconds. Tune in 0–30.
    /// </summary>
    public required float IntroSeconds { get; init; }

    /// <summary>
    /// On the intro, the camera comes in from this many times the distance it
    /// settles at. Tune in 1–10.
    /// </summary>
    public required float IntroDistanceRatio { get; init; }

    /// <summary>
    /// On the intro, how far around the vertical, in degrees, the camera starts from
    /// where it settles. Tune in -180–180.
    /// </summary>
    public required float IntroYawDegrees { get; init; }

    /// <summary>
    /// How long a camera shake plays, in seconds. Tune in 0–5.
    /// </summary>
    public required float ShakeSeconds { get; init; }

    /// <summary>
    /// How much a shake nudges the eye at its biggest, from 0 to 1. Tune in 0–0.2.
    /// </summary>
    public required float ShakeRatio { get; init; }

    /// <summary>
    /// The radius of a shake's biggest throw, in meters. Tune in 1–100000.
    /// </summary>
    public required float ShakeRadiusMeters { get; init; }

    /// <summary>
    /// How far a shake's falloff runs from its centre, in meters. Tune in 1–400000.
    /// </summary>
    public required float ShakeReachMeters { get; init; }

    /// <summary>
    /// Checks every setting against its own range first and only then the rules that tie settings
    /// together, so the cross checks only ever compare finite, in-range values. It stops at the
    /// first broken rule and throws an InvalidDataException naming the setting by its data key.
    /// Nothing is changed or clamped, so a record that passes is used exactly as loaded.
    /// </summary>
    internal void Validate(string source)
    {
        // Every message below begins with the caller's source and this suffix. For example, a
        // source of "battle.json" gives "battle.json camera: 'pitchCurve' must be 0.5–4.".
        source += " camera";
        (float value, string name, float min, float max)[] ranges =
        [
            (ClosestMeters, "closestMeters", 10f, 20_000f),
            (FarthestMeters, "farthestMeters", 100f, 400_000f),
            (StartMeters, "startMeters", 10f, 400_000f),
            (FocusMeters, "focusMeters", 10f, 400_000f),
            (ZoomStepPercent, "zoomStepPercent", 1f, 60f),
            (KeyZoomStepsPerSecond, "keyZoomStepsPerSecond", 0.5f, 30f),
            (SmoothingSeconds, "smoothingSeconds", 0f, 2f),
            (PanDistancesPerSecond, "panDistancesPerSecond", 0.05f, 10f),
            (FastPanMultiplier, "fastPanMultiplier", 1f, 10f),
            (EdgePanDp, "edgePanDp", 0f, 64f),
            (RotateDegreesPerSecond, "rotateDegreesPerSecond", 1f, 720f),
            (DragRotateDegreesPerDp, "dragRotateDegreesPerDp", 0.01f, 5f),
            (DragTiltDegreesPerDp, "dragTiltDegreesPerDp", 0.01f, 5f),
            (LowestPitchDegrees, "lowestPitchDegrees", -80f, 89f),
            (HighestPitchDegrees, "highestPitchDegrees", 2f, 89f),
            (ClosestPitchDegrees, "closestPitchDegrees", 2f, 89f),
            (FarthestPitchDegrees, "farthestPitchDegrees", 2f, 89f),
            (PitchCurve, "pitchCurve", 0.5f, 4f),
            (ZoomPitchShare, "zoomPitchShare", 0f, 1f),
            (SquadViewMeters, "squadViewMeters", 0f, 400_000f),
            (SquadViewTargetShare, "squadViewTargetShare", 0f, 0.9f),
            (SquadViewSeconds, "squadViewSeconds", 0.05f, 10f),
            (ShoulderPitchDegrees, "shoulderPitchDegrees", -80f, 89f),
            (NearPanShare, "nearPanShare", 0.05f, 1f),
            (LookHeightMeters, "lookHeightMeters", 0f, 100_000f),
            (ClearanceMeters, "clearanceMeters", 0f, 5_000f),
            (FieldOfViewDegrees, "fieldOfViewDegrees", 10f, 120f),
            (NearPlanePercent, "nearPlanePercent", 0.001f, 10f),
            (FarPlaneMeters, "farPlaneMeters", 1_000f, 10_000_000f),
            (TacticalIconMeters, "tacticalIconMeters", 100f, 400_000f),
            (BoundsMarginMeters, "boundsMarginMeters", 0f, 400_000f),
            (IntroSeconds, "introSeconds", 0f, 30f),
            (IntroDistanceRatio, "introDistanceRatio", 1f, 10f),
            (IntroYawDegrees, "introYawDegrees", -180f, 180f),
            (ShakeSeconds, "shakeSeconds", 0f, 5f),
            (ShakeRatio, "shakeRatio", 0f, 0.2f),
            (ShakeRadiusMeters, "shakeRadiusMeters", 1f, 100_000f),
            (ShakeReachMeters, "shakeReachMeters", 1f, 400_000f),
        ];
        // float.IsFinite has to come first because every comparison with NaN is false, so a NaN
        // would slip past both the "< min" and "> max" tests on its own. It also turns away both
        // infinities. Both ends of each range are allowed, so a 0 smoothing or a 64 edge-pan width
        // passes. The numbers in the message are formatted with the current culture.
        foreach ((float value, string name, float min, float max) in ranges)
            if (!float.IsFinite(value) || value < min || value > max)
                throw new InvalidDataException(source + ": '" + name + "' must be " + min + "–" + max + ".");
        // The single ranges overlap (closest may go up to 20000, farthest may start at 100), so
        // they can't keep the order between the two. For example, closest 5000 and farthest 3000
        // both pass their ranges and are caught only here. Equal values are turned away too, which
        // leaves the zoom a span of real length.
        if (FarthestMeters <= ClosestMeters)
            throw new InvalidDataException(source + ": 'farthestMeters' must be above 'closestMeters'.");
        // This comes after the order check, so closest–farthest is a real interval. Both ends are
        // allowed, so a start or focus equal to closest or farthest passes. Their own 10–400000
        // ranges say nothing about this zoom span: with closest 50 and farthest 1000, a start of
        // 2000 passes its range but is caught here.
        if (StartMeters < ClosestMeters || StartMeters > FarthestMeters
            || FocusMeters < ClosestMeters || FocusMeters > FarthestMeters)
            throw new InvalidDataException(source + ": 'startMeters' and 'focusMeters' must be within "
                + "'closestMeters'–'farthestMeters'.");
        // The pitch bounds must hold both zoom ends, whichever end is the higher, hence Min and
        // Max rather than the two fields in a set order. As a worked case, lowest 30 with closest
        // 20 and farthest 60 fails here, though each passes its own range. When this holds, lowest
        // can never be above highest, so that needs no separate check.
        if (LowestPitchDegrees > MathF.Min(ClosestPitchDegrees, FarthestPitchDegrees)
            || HighestPitchDegrees < MathF.Max(ClosestPitchDegrees, FarthestPitchDegrees))
            throw new InvalidDataException(source + ": 'lowestPitchDegrees'–'highestPitchDegrees' must hold "
                + "'closestPitchDegrees' and 'farthestPitchDegrees'.");
        // The far plane has to reach past the zoom's farthest end, or the draw
        // culls the field there.
        if (FarPlaneMeters <= FarthestMeters)
            throw new InvalidDataException(source + ": 'farPlaneMeters' must be above "
                + "'farthestMeters', so the field stays in view at the farthest zoom.");
    }
}
