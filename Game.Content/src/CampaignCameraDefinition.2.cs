/*
 * Holds camera tuning values with no logic of its own. Every property is required and init-only,
 * so a constructed instance must set all of them in its object initializer and cannot change them
 * afterwards.
 */
namespace Game.Content;

public sealed class CampaignCameraDefinition
{
	/// <summary>
	/// The class stores these distances exactly as given and performs no ordering or range checks,
	/// so any relation between closest, overview and farthest must already hold in the supplied
	/// data.
	/// </summary>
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
}
