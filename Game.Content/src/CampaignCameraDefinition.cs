/*
 * Holds the tuning values for a campaign camera: distance limits, zoom, pan, rotation, pitch,
 * glide timing and how far out it shows things. Every property is required and init-only, so a
 * definition is built all at once and is then fixed. Validate checks each value against its own
 * inclusive range first, then checks how the distances, pitches and glide times must be ordered
 * against each other. It throws InvalidDataException at the first failure and does not run itself,
 * so callers must invoke it after construction.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Immutable;

namespace Game.Content;

public sealed record CampaignCameraDefinition
{
    public required float ClosestMeters { get; init; }
    public required float OverviewMeters { get; init; }
    public required float FarthestMeters { get; init; }
    public required float FocusMeters { get; init; }
    public required float FrameRadiusRatio { get; init; }
    public required float FrameMargin { get; init; }
    public required float ZoomStepPercent { get; init; }
    public required float KeyZoomStepsPerSecond { get; init; }
    public required float ZoomSmoothingSeconds { get; init; }
    public required float PanDistancesPerSecond { get; init; }
    public required float PanSmoothingSeconds { get; init; }
    public required float FastPanMultiplier { get; init; }
    public required float EdgePanDp { get; init; }
    public required float RotateDegreesPerSecond { get; init; }
    public required float DragRotateDegreesPerDp { get; init; }
    public required float DragTiltDegreesPerDp { get; init; }
    public required float YawDegrees { get; init; }
    public required float ClosestPitchDegrees { get; init; }
    public required float FarthestPitchDegrees { get; init; }
    public required float LowestPitchDegrees { get; init; }
    public required float HighestPitchDegrees { get; init; }
    public required float SurfaceGapMeters { get; init; }
    public required float GlideSeconds { get; init; }
    public required float GlideLongestSeconds { get; init; }
    public required float GlidePathPerSecond { get; init; }
    public required float ShowFarthestMeters { get; init; }

    /// <summary>
    /// The source label starts every error message, for example "maps.json" becomes "maps.json
    /// camera: 'frameMargin' must be 1–3.".
    /// </summary>
    internal void Validate(string source)
    {
        source += " camera";
        // Each tuple pairs a value with its data name and inclusive bounds, and the loop stops at
        // the first one out of range. The IsFinite test is needed because NaN fails every
        // comparison and would otherwise pass both bound checks.
        foreach (var item in new (float Value, string Name, float Min, float Max)[]
        {
            (ClosestMeters, "closestMeters", 10, 100_000),
            (OverviewMeters, "overviewMeters", 10, 1_000_000),
            (FarthestMeters, "farthestMeters", 100, 1_000_000),
            (FocusMeters, "focusMeters", 10, 1_000_000),
            (FrameRadiusRatio, "frameRadiusRatio", 0.5f, 20),
            (FrameMargin, "frameMargin", 1, 3),
            (ZoomStepPercent, "zoomStepPercent", 1, 60),
            (KeyZoomStepsPerSecond, "keyZoomStepsPerSecond", 0.5f, 30),
            (ZoomSmoothingSeconds, "zoomSmoothingSeconds", 0, 2),
            (PanDistancesPerSecond, "panDistancesPerSecond", 0.05f, 10),
            (PanSmoothingSeconds, "panSmoothingSeconds", 0, 2),
            (FastPanMultiplier, "fastPanMultiplier", 1, 10),
            (EdgePanDp, "edgePanDp", 0, 64),
            (RotateDegreesPerSecond, "rotateDegreesPerSecond", 1, 720),
            (DragRotateDegreesPerDp, "dragRotateDegreesPerDp", 0.01f, 5),
            (DragTiltDegreesPerDp, "dragTiltDegreesPerDp", 0.01f, 5),
            (YawDegrees, "yawDegrees", -360, 360),
            (ClosestPitchDegrees, "closestPitchDegrees", 2, 89),
            (FarthestPitchDegrees, "farthestPitchDegrees", 2, 89),
            (LowestPitchDegrees, "lowestPitchDegrees", 2, 89),
            (HighestPitchDegrees, "highestPitchDegrees", 2, 89),
            (SurfaceGapMeters, "surfaceGapMeters", 5, 1_000),
            (GlideSeconds, "glideSeconds", 0, 5),
            (GlideLongestSeconds, "glideLongestSeconds", 0, 10),
            (GlidePathPerSecond, "glidePathPerSecond", 0.1f, 100),
            (ShowFarthestMeters, "showFarthestMeters", 10, 1_000_000),
        })
            if (!float.IsFinite(item.Value) || item.Value < item.Min || item.Value > item.Max)
                throw new System.IO.InvalidDataException($"{source}: '{item.Name}' must be {item.Min}–{item.Max}.");
        // The per-field ranges overlap, so ordering needs its own check. Overview may equal
        // closest but must stay below farthest: closest 50, overview 50, farthest 51 passes, while
        // overview 60 with farthest 60 fails.
        if (FarthestMeters <= OverviewMeters || OverviewMeters < ClosestMeters)
            throw new System.IO.InvalidDataException($"{source}: keep 'closestMeters' ≤ 'overviewMeters' < 'farthestMeters'.");
        // Both ends are inclusive, so focus may equal closest or farthest.
        if (FocusMeters < ClosestMeters || FocusMeters > FarthestMeters)
            throw new System.IO.InvalidDataException($"{source}: 'focusMeters' must be within 'closestMeters'–'farthestMeters'.");
        // With glide 3 s and longest 2 s this throws, even though each value is within its own
        // range.
        if (GlideLongestSeconds < GlideSeconds)
            throw new System.IO.InvalidDataException($"{source}: 'glideLongestSeconds' must be at least 'glideSeconds'.");
        // This bound is inclusive at both ends, like the focus check.
        if (ShowFarthestMeters < ClosestMeters || ShowFarthestMeters > FarthestMeters)
            throw new System.IO.InvalidDataException($"{source}: 'showFarthestMeters' must be within 'closestMeters'–'farthestMeters'.");
        // The tilt limits bound both the shared starting pitch and the zoom extremes.
        if (LowestPitchDegrees > System.MathF.Min(ClosestPitchDegrees, FarthestPitchDegrees) || HighestPitchDegrees < System.MathF.Max(ClosestPitchDegrees, FarthestPitchDegrees))
            throw new System.IO.InvalidDataException($"{source}: keep 'closestPitchDegrees' and 'farthestPitchDegrees' within 'lowestPitchDegrees'–'highestPitchDegrees'.");
        // The range check alone allows a gap of 1000 with a closest of 10. This strict test
        // rejects that case and also rejects a gap equal to closest, for example 10 and 10.
        if (SurfaceGapMeters >= ClosestMeters)
            throw new System.IO.InvalidDataException($"{source}: 'surfaceGapMeters' must be less than 'closestMeters'.");
    }
}
