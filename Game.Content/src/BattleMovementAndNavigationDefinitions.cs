using System.IO;

namespace Game.Content;

/// <summary>A named fleet-maneuvering movement set.</summary>
public sealed record BattleMovementDefinition
{
    /// <summary>Supply-line shadowing.</summary>
    public required BattleLineDefinition Line { get; init; }
    /// <summary>Outside-weapon skirmish.</summary>
    public required BattleSkirmishDefinition Skirmish { get; init; }
    /// <summary>Single-attacker pass.</summary>
    public required BattleDogfightDefinition Dogfight { get; init; }
    /// <summary>Protected formations.</summary>
    public required BattleFormationsDefinition Formations { get; init; }
    /// <summary>Operational routes.</summary>
    public required BattleRoutesDefinition Routes { get; init; }
    /// <summary>Travel-thruster defaults.</summary>
    public required BattleTravelThrustersDefinition TravelThrusters { get; init; }
    /// <summary>Bearing turn-rate, coast-alignment and stop timing.</summary>
    public required BattleHelmDefinition Helm { get; init; }

    /// <summary>
    /// Checks that every section is present, then has each one check itself. The source label gains
    /// " movement" so each message names both the document and this block.
    /// </summary>
    internal void Validate(string source)
    {
        // A local copy is extended; the caller's string keeps its value.
        source += " movement";
        // The required modifier does not stop a loader from assigning null, so each section is
        // checked here before any section's Validate is called.
        if (Line is null || Skirmish is null || Dogfight is null || Formations is null
            || Routes is null || TravelThrusters is null || Helm is null)
        {
            throw new InvalidDataException(source + ": supply line, skirmish, dogfight, formations, routes, travelThrusters and helm.");
        }
        // Each section receives the same extended source label. The first section that fails
        // throws, and the sections after it are not checked.
        Line.Validate(source);
        Helm.Validate(source);
        Routes.Validate(source);
        TravelThrusters.Validate(source);
        Formations.Validate(source);
        Skirmish.Validate(source);
        Dogfight.Validate(source);
    }
}

/// <summary>A named threat-aware affine path solver.</summary>
public sealed record BattleNavigationDefinition
{
    /// <summary>Deterministic review cadence in simulated seconds.</summary>
    public float ReviewSeconds { get; set; } = 2.0f;
    /// <summary>Cadence spread so twins do not replan in one tick.</summary>
    public float ReviewSpreadPercent { get; set; } = 25f;
    /// <summary>Only this many cumulative affine samples per axis step.</summary>
    public int PlansPerStep { get; set; } = 64;
    /// <summary>Committed tactical hold before a new review.</summary>
    public float CommitmentSeconds { get; set; } = 8.0f;
    /// <summary>Required obstacle clearance divided by ship radius.</summary>
    public float ClearanceShare { get; set; } = 1.15f;
    /// <summary>Threat-weighted exposure penalty.</summary>
    public float ExposureWeight { get; set; } = 2f;
    /// <summary>Crowding penalty.</summary>
    public float CongestionWeight { get; set; } = 3f;
    /// <summary>Preference to keep the current route.</summary>
    public float RouteChangeWeight { get; set; } = 0.4f;
    /// <summary>Reward for nearby allied mutually aligned weapons.</summary>
    public float AttackCoverageWeight { get; set; } = 3f;
    /// <summary>Penalty when usable attackers leave a threat bearing gap.</summary>
    public float AttackGapWeight { get; set; } = 4f;
    /// <summary>Vertical plane width as share of ship radius.</summary>
    public float AttackHeightShare { get; set; } = 0.35f;

    /// <summary>
    /// Range checks for navigation tuning. float.IsFinite is tested first in each group because NaN
    /// fails every relational pattern. Without it, NaN would slip through the range tests.
    /// </summary>
    internal void Validate(string source)
    {
        // CommitmentSeconds may not be shorter than ReviewSeconds. With the defaults, an 8 s hold
        // covers four 2 s reviews.
        if (!float.IsFinite(ReviewSeconds) || ReviewSeconds is < 0.25f or > 30f || !float.IsFinite(CommitmentSeconds)
            || CommitmentSeconds < ReviewSeconds || CommitmentSeconds > 120f || !float.IsFinite(ClearanceShare)
            || ClearanceShare is < 1f or > 2f)
        {
            throw new InvalidDataException(source + ": navigation requires reviewSeconds 0.25–30, commitmentSeconds reviewSeconds–120 and clearanceShare 1–2.");
        }
        // The spread is capped at 90 percent. With the default 2 s cadence, that stays between 0.2
        // s and 3.8 s, so the cadence never reaches zero.
        if (!float.IsFinite(ReviewSpreadPercent) || ReviewSpreadPercent is < 0f or > 90f)
        {
            throw new InvalidDataException(source + ": navigation requires reviewSpreadPercent 0–90.");
        }
        if (!float.IsFinite(AttackHeightShare) || AttackHeightShare is < 0f or > 1f)
        {
            throw new InvalidDataException(source + ": navigation requires attackHeightShare 0–1.");
        }
        // The upper bound keeps the per-step sample count, and the work it causes, bounded for
        // each axis step.
        if (PlansPerStep is < 1 or > 4_096)
        {
            throw new InvalidDataException(source + ": navigation requires plansPerStep 1–4096.");
        }
        // These five weights share one range and one message, so the message does not say which
        // weight failed.
        foreach (float value in new[] { ExposureWeight, CongestionWeight, RouteChangeWeight, AttackCoverageWeight, AttackGapWeight })
        {
            if (!float.IsFinite(value) || value is < 0f or > 20f)
            {
                throw new InvalidDataException(source + ": navigation weights must be finite and 0–20.");
            }
        }
    }
}
