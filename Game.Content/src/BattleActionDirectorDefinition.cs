/*
 * Holds the tuning numbers for a battle camera director and checks them after loading. Validate
 * first range-checks every scalar against fixed inclusive bounds, then checks rules that link
 * fields, then hands the nested wide-shot range and paces to their own checks. Each failure throws
 * InvalidDataException with the source-prefixed field name. Properties are init-only, so a checked
 * instance keeps its checked values.
 */
namespace Game.Content;

// Cuts a fight for the camera.
public sealed record BattleActionDirectorDefinition
{
    public required float ForecastSeconds { get; init; }
    public required float DyingHullShare { get; init; }
    public required float ForecastWeight { get; init; }
    public required float UrgentScore { get; init; }
    public required float NoveltyWeight { get; init; }
    public required float TravelWeight { get; init; }
    public required float ScaleWeight { get; init; }
    public required float JitterWeight { get; init; }
    public required FloatRangeDefinition WideSeconds { get; init; }
    public required float ActionShare { get; init; }
    public required float WaitShare { get; init; }
    /// <summary>
    /// Dead and soft sizes are checked together: each soft size must be at least its dead size.
    /// </summary>
    public required float DeadWidth { get; init; }
    public required float DeadHeight { get; init; }
    public required float SoftWidth { get; init; }
    public required float SoftHeight { get; init; }
    public required float DampingSeconds { get; init; }
    /// <summary>
    /// Both side and shoulder pairs must keep the subject strictly left of the opponent, within
    /// ±0.95.
    /// </summary>
    public required float SideSubjectX { get; init; }
    public required float SideOpponentX { get; init; }
    public required float ShoulderSubjectX { get; init; }
    public required float ShoulderOpponentX { get; init; }
    public required float ShoulderOpponentDegrees { get; init; }
    public required float HandheldShare { get; init; }
    public required float HandheldHertz { get; init; }
    public required float SnapShare { get; init; }
    public required float SnapSeconds { get; init; }
    public required float HuntShare { get; init; }
    public required float HuntSeconds { get; init; }
    public required float HullHeightShare { get; init; }
    public required float HullBackShare { get; init; }
    public required float EscortSizeShare { get; init; }
    public required float EscortReachMeters { get; init; }
    public required float GroupReachMeters { get; init; }
    public required float LocalityMeters { get; init; }
    public required float LocalityWeight { get; init; }
    public required BattleActionPacesDefinition Paces { get; init; }

    internal void Validate(string source)
    {
        // Prefixes every message, so source "fleet" yields errors such as "fleet director:
        // 'snapShare' must be 0–0.6.".
        source += " director";
        // Each tuple pairs a value with its message name and inclusive bounds; the first failing
        // entry throws, so later fields go unreported.
        foreach (var (value, name, lo, hi) in new[]
        {
            (ForecastSeconds, "forecastSeconds", 0.0f, 30.0f),
            (DyingHullShare, "dyingHullShare", 0.0f, 1.0f),
            (ForecastWeight, "forecastWeight", 0.0f, 30.0f),
            (UrgentScore, "urgentScore", 0.0f, 100.0f),
            (NoveltyWeight, "noveltyWeight", 0.0f, 10.0f),
            (TravelWeight, "travelWeight", 0.0f, 10.0f),
            (ScaleWeight, "scaleWeight", 0.0f, 10.0f),
            (JitterWeight, "jitterWeight", 0.0f, 10.0f),
            (ActionShare, "actionShare", 0.2f, 1.0f),
            (WaitShare, "waitShare", 1.0f, 3.0f),
            (DeadWidth, "deadWidth", 0.0f, 0.9f),
            (DeadHeight, "deadHeight", 0.0f, 0.9f),
            (SoftWidth, "softWidth", 0.05f, 1.0f),
            (SoftHeight, "softHeight", 0.05f, 1.0f),
            (DampingSeconds, "dampingSeconds", 0.02f, 10.0f),
            (SideSubjectX, "sideSubjectX", -0.95f, 0.95f),
            (SideOpponentX, "sideOpponentX", -0.95f, 0.95f),
            (ShoulderSubjectX, "shoulderSubjectX", -0.95f, 0.95f),
            (ShoulderOpponentX, "shoulderOpponentX", -0.95f, 0.95f),
            (ShoulderOpponentDegrees, "shoulderOpponentDegrees", 2.0f, 80.0f),
            (HandheldShare, "handheldShare", 0.0f, 0.05f),
            (HandheldHertz, "handheldHertz", 0.01f, 5.0f),
            (SnapShare, "snapShare", 0.0f, 0.6f),
            (SnapSeconds, "snapSeconds", 0.1f, 10.0f),
            (HuntShare, "huntShare", 0.0f, 0.5f),
            (HuntSeconds, "huntSeconds", 0.1f, 5.0f),
            (HullHeightShare, "hullHeightShare", 0.0f, 2.0f),
            (HullBackShare, "hullBackShare", -1.0f, 3.0f),
            (EscortSizeShare, "escortSizeShare", 0.01f, 1.0f),
            (EscortReachMeters, "escortReachMeters", 50.0f, 100_000.0f),
            (GroupReachMeters, "groupReachMeters", 0.0f, 200_000.0f),
            (LocalityMeters, "localityMeters", 100.0f, 1_000_000.0f),
            (LocalityWeight, "localityWeight", 0.0f, 10.0f)
        })
        {
            // IsFinite is needed because NaN fails every comparison and would slip past the bound
            // tests; bounds are inclusive, so handheldShare 0.05 passes and 0.051 fails.
            if (!float.IsFinite(value) || value < lo || value > hi)
            {
                throw new System.IO.InvalidDataException($"{source}: '{name}' must be {lo}–{hi}.");
            }
        }

        // Equal sizes pass; deadWidth 0.3 with softWidth 0.2 throws.
        if (SoftWidth < DeadWidth || SoftHeight < DeadHeight)
        {
            throw new System.IO.InvalidDataException($"{source}: the soft box must hold the dead box.");
        }

        // Strict order: equal X values, such as 0.2 and 0.2, throw.
        if (SideSubjectX >= SideOpponentX || ShoulderSubjectX >= ShoulderOpponentX)
        {
            throw new System.IO.InvalidDataException($"{source}: the subject must stand left of its opponent.");
        }

        // The required modifier only forces the property to be set, not to be non-null, so null is
        // rejected here before the nested Validate calls use it.
        if (WideSeconds is null || Paces is null)
        {
            throw new System.IO.InvalidDataException($"{source}: 'wideSeconds' and 'paces' are required.");
        }

        // The wide-shot range is checked against 2–60 seconds under the same director prefix.
        WideSeconds.Validate(source, "wideSeconds", 2.0f, 60.0f);
        Paces.Validate(source);
    }
}
