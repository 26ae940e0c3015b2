/*
 * Checks a loaded set of battle action camera settings and rejects any set that is out of range or
 * incomplete. The record holds init-only tuning values for timing, event weights, framing, pitch
 * and movement, plus nested range, saga, lens, focus, reaction and director definitions. Validate
 * runs the checks in a fixed order: scalar ranges, then cross-field rules, then integer ranges,
 * then nested definitions. It throws an InvalidDataException on the first failure, and the message
 * begins with the caller's source label followed by " actionCamera".
 */
using System.IO;

namespace Game.Content;

/// <summary>
/// Timing, event weighting, framing, movement and director limits for the battle action camera.
/// </summary>
public sealed record BattleActionCameraDefinition
{
    public required float AnalysisSeconds { get; init; }
    public required float MinimumShotSeconds { get; init; }
    public required float ShotSeconds { get; init; }
    public required float EstablishSeconds { get; init; }
    public required float AftermathSeconds { get; init; }
    public required float EventDecaySeconds { get; init; }
    public required float SwitchRatio { get; init; }
    public required float SwitchSeconds { get; init; }
    public required float RepeatSeconds { get; init; }
    public required float PredictionSeconds { get; init; }
    public required float TrackingSeconds { get; init; }
    public required float FrameShare { get; init; }
    public required float ClearanceMeters { get; init; }
    public required float MinimumDistanceMeters { get; init; }
    public required float MaximumPairMeters { get; init; }
    public required float PitchDegrees { get; init; }
    public required float OverviewPitchDegrees { get; init; }
    public required float DamageWeight { get; init; }
    public required float DestructionWeight { get; init; }
    public required float JumpWeight { get; init; }
    public required float ObjectiveWeight { get; init; }
    /// <summary>
    /// This is an int, so the float range table in Validate does not cover it; it is checked
    /// separately and must be 128–32768.
    /// </summary>
    public required int EventsPerAnalysis { get; init; }
    public required float MoveSeconds { get; init; }
    public required float CutMeters { get; init; }
    public required float ArcShare { get; init; }
    public required float LookLead { get; init; }
    public required float DriftDegreesPerSecond { get; init; }
    public required float PushInShare { get; init; }
    public required float EstablishShare { get; init; }
    public required float PullOutShare { get; init; }
    /// <summary>
    /// Validate passes the bounds for both ranges: 2–30 seconds for BeatSeconds and 2–600 seconds
    /// for StorySeconds.
    /// </summary>
    public required FloatRangeDefinition BeatSeconds { get; init; }
    public required FloatRangeDefinition StorySeconds { get; init; }
    public required float LooseSeconds { get; init; }
    public required float FocusSeconds { get; init; }
    public required float ZoomSeconds { get; init; }
    public required float ZoomHoldShare { get; init; }
    public required float CutDegrees { get; init; }
    public required float BlockedSeconds { get; init; }
    public required float RepeatPenalty { get; init; }
    public required float LowPitchDegrees { get; init; }
    public required float HighPitchDegrees { get; init; }
    public required float ShoulderDegrees { get; init; }
    public required float CapitalMeters { get; init; }
    public required float StationMeters { get; init; }
    /// <summary>
    /// This is also checked outside the float table, with an allowed range of 2–1000.
    /// </summary>
    public required int JumpShips { get; init; }
    public required float JumpWindowSeconds { get; init; }
    /// <summary>
    /// `required` only forces object initializers to assign these members, and a null can still be
    /// assigned. Validate therefore null-checks them before calling their own Validate methods.
    /// </summary>
    public required BattleActionSagaDefinition FleetJump { get; init; }
    public required BattleActionSagaDefinition CapitalDeath { get; init; }
    public required BattleActionSagaDefinition StationFall { get; init; }
    public required BattleActionLensDefinition Lenses { get; init; }
    public required BattleActionFocusDefinition Focus { get; init; }
    public required BattleActionReactionDefinition Reaction { get; init; }
    public required BattleActionDirectorDefinition Director { get; init; }

    /// <summary>
    /// Throws an InvalidDataException on the first rule broken and returns normally only when every
    /// check passes, including the checks inside the nested definitions.
    /// </summary>
    internal void Validate(string source)
    {
        // Reassigning the parameter changes only this local copy, not the caller's string. Every
        // later message and nested Validate call gets the suffixed label.
        source += " actionCamera";
        // Each entry pairs a value with its data name and an inclusive minimum and maximum. For
        // example, SwitchRatio 1.0 is below 1.05 and fails with "'switchRatio' must be 1.05–4.",
        // while 1.05 itself passes.
        foreach (var field in new (float Value, string Name, float Min, float Max)[]
        {
            (AnalysisSeconds, "analysisSeconds", 0.05f, 2f),
            (MinimumShotSeconds, "minimumShotSeconds", 1f, 20f),
            (ShotSeconds, "shotSeconds", 2f, 30f),
            (EstablishSeconds, "establishSeconds", 1f, 10f),
            (AftermathSeconds, "aftermathSeconds", 0.5f, 10f),
            (EventDecaySeconds, "eventDecaySeconds", 0.5f, 30f),
            (SwitchRatio, "switchRatio", 1.05f, 4f),
            (SwitchSeconds, "switchSeconds", 0.1f, 3f),
            (RepeatSeconds, "repeatSeconds", 1f, 120f),
            (PredictionSeconds, "predictionSeconds", 0f, 1f),
            (TrackingSeconds, "trackingSeconds", 0.02f, 2f),
            (FrameShare, "frameShare", 0.2f, 0.85f),
            (ClearanceMeters, "clearanceMeters", 1f, 1000f),
            (MinimumDistanceMeters, "minimumDistanceMeters", 20f, 10000f),
            (MaximumPairMeters, "maximumPairMeters", 100f, 100000f),
            (PitchDegrees, "pitchDegrees", 5f, 60f),
            (OverviewPitchDegrees, "overviewPitchDegrees", 15f, 80f),
            (DamageWeight, "damageWeight", 0.1f, 30f),
            (DestructionWeight, "destructionWeight", 0.1f, 30f),
            (JumpWeight, "jumpWeight", 0.1f, 30f),
            (ObjectiveWeight, "objectiveWeight", 0.1f, 30f),
            (MoveSeconds, "moveSeconds", 0.2f, 6f),
            (CutMeters, "cutMeters", 100f, 200000f),
            (ArcShare, "arcShare", 0f, 1f),
            (LookLead, "lookLead", 1f, 3f),
            (DriftDegreesPerSecond, "driftDegreesPerSecond", 0f, 10f),
            (PushInShare, "pushInShare", 0f, 0.5f),
            (EstablishShare, "establishShare", 0f, 3f),
            (PullOutShare, "pullOutShare", 0f, 3f),
            (LooseSeconds, "looseSeconds", 0.5f, 60f),
            (FocusSeconds, "focusSeconds", 0.05f, 10f),
            (ZoomSeconds, "zoomSeconds", 0.05f, 10f),
            (ZoomHoldShare, "zoomHoldShare", 0f, 1f),
            (CutDegrees, "cutDegrees", 0f, 180f),
            (BlockedSeconds, "blockedSeconds", 0f, 10f),
            (RepeatPenalty, "repeatPenalty", 0f, 1f),
            (LowPitchDegrees, "lowPitchDegrees", -45f, 0f),
            (HighPitchDegrees, "highPitchDegrees", 15f, 85f),
            (ShoulderDegrees, "shoulderDegrees", 0f, 90f),
            (CapitalMeters, "capitalMeters", 10f, 20000f),
            (StationMeters, "stationMeters", 10f, 20000f),
            (JumpWindowSeconds, "jumpWindowSeconds", 0.5f, 60f)
        })
        {
            // Comparisons with NaN are always false, so without the IsFinite test a NaN would pass
            // both bound checks. The same test also rejects infinities.
            if (!float.IsFinite(field.Value) || field.Value < field.Min || field.Value > field.Max)
            {
                throw new InvalidDataException(
                    $"{source}: '{field.Name}' must be {field.Min}–{field.Max}.");
            }
        }

        // These rules relate fields that each pass their own range. For example,
        // MinimumShotSeconds 10 and ShotSeconds 8 both fit the table, but the pair is rejected
        // here because 8 < 10.
        if (ShotSeconds < MinimumShotSeconds || OverviewPitchDegrees < PitchDegrees)
        {
            throw new InvalidDataException(
                source + ": shotSeconds must cover minimumShotSeconds; overviewPitchDegrees must be at least pitchDegrees.");
        }

        if (EventsPerAnalysis is < 128 or > 32768)
        {
            throw new InvalidDataException(
                source + ": 'eventsPerAnalysis' must be 128–32768.");
        }
        if (JumpShips is < 2 or > 1000)
        {
            throw new InvalidDataException(
                source + ": 'jumpShips' must be 2–1000.");
        }
        // The null checks come before the nested Validate calls below, which would otherwise fail
        // on a null reference instead of giving a readable message.
        if (BeatSeconds is null || StorySeconds is null ||
            FleetJump is null || CapitalDeath is null || StationFall is null)
        {
            throw new InvalidDataException(
                source + ": 'beatSeconds', 'storySeconds', 'fleetJump', " +
                "'capitalDeath' and 'stationFall' are required.");
        }
        // Each range checks itself against the bounds given here, using the suffixed source in its
        // messages.
        BeatSeconds.Validate(source, "beatSeconds", 2f, 30f);
        StorySeconds.Validate(source, "storySeconds", 2f, 600f);
        FleetJump.Validate(source, "fleetJump");
        CapitalDeath.Validate(source, "capitalDeath");
        StationFall.Validate(source, "stationFall");
        // This null check runs after the sagas are validated, so an invalid saga is reported
        // before a missing lens, focus, reaction or director.
        if (Lenses is null || Focus is null || Reaction is null || Director is null)
        {
            throw new InvalidDataException(
                source + ": 'lenses', 'focus', 'reaction' and 'director' are required.");
        }
        // Each nested definition applies its own rules, and the first one that fails stops
        // validation of the rest.
        Lenses.Validate(source);
        Focus.Validate(source);
        Reaction.Validate(source);
        Director.Validate(source);
    }
}
