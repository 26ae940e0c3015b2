using System;
using System.IO;
using System.Text.Json;

namespace Game.Content;

/// <summary>
/// Scenario-local battler retreat timing and tunables.
/// </summary>
public sealed record BattleRetreatDefinition
{
    public required float ChargeSeconds { get; init; }

    public required float ChargeSecondsPerKilometre { get; init; }

    public required float StaggerSeconds { get; init; }

    public required float AlignmentDegrees { get; init; }

    public required float HeadingSpreadDegrees { get; init; }

    internal void Validate(string source)
    {
        // Each tuple is (value, name, inclusive low, inclusive high), so a value equal to either
        // bound is accepted. chargeSeconds starts at 1 because a zero charge time is never
        // allowed.
        var values = new (float Value, string Name, float Low, float High)[]
        {
            (ChargeSeconds, "chargeSeconds", 1, 60),
            (ChargeSecondsPerKilometre, "chargeSecondsPerKilometre", 0, 30),
            (StaggerSeconds, "staggerSeconds", 0, 30),
            (AlignmentDegrees, "alignmentDegrees", 1, 30),
            (HeadingSpreadDegrees, "headingSpreadDegrees", 0, 45),
        };
        foreach (var (value, name, low, high) in values)
        {
            // float.IsFinite runs first because NaN fails every comparison and would pass the
            // range test unnoticed. Infinity is rejected here as well.
            if (!float.IsFinite(value) || value < low || value > high)
            {
                throw new InvalidDataException($"{source}: retreat.{name} must be {low}–{high}.");
            }
        }
    }
}

/// <summary>
/// How one ship role chooses its share of the battle plan; tactics are scenario tunables.
/// </summary>
public sealed record BattleRoleTacticDefinition
{
    public required ShipRole Role { get; init; }

    /// <summary>Pull toward the far side of the enemy line during battle; 0 stay center.</summary>
    public required float FlankWeight { get; init; }

    /// <summary>Preferred engagement range as a share of the strongest enemy's range.</summary>
    public required FloatRangeDefinition EngagementRangeShare { get; init; }

    /// <summary>Pull toward the enemy line's center; 0 stay off the center.</summary>
    public required float PassWeight { get; init; }

    /// <summary>Pull toward the squadron's own groups; 0 stay off the friendlies.</summary>
    public required float ScreenWeight { get; init; }

    /// <summary>Pull along the threatened side of the squadron's own line; 0 stay off it.</summary>
    public required float ProtectionWeight { get; init; }

    /// <summary>Favor the enemy's decisive ship over its numerous ones when splitting squadrons.</summary>
    public required float SupportTargetWeight { get; init; }

    /// <summary>Speed share while flanking; 1 runs the squadron's real speed.</summary>
    public required float FlankSpeedShare { get; init; }

    internal void Validate(string source)
    {
        // Appending the role here puts it in every later message. Because the role is appended
        // before the Enum.IsDefined check, an undefined role still shows up in its own error as
        // its raw number.
        source += $" roleTactics {Role}";
        // Enum.IsDefined rejects any integer cast into ShipRole that matches no declared member,
        // for example a number read from data.
        if (!Enum.IsDefined(Role))
        {
            throw new InvalidDataException(source + ": role must be a defined ship role.");
        }
        if (EngagementRangeShare == null)
        {
            throw new InvalidDataException(source + ": engagementRangeShare is required.");
        }

        // Runs before the weight checks, so a bad range is the error reported even when weights
        // are also out of range. The range must fall within 0.1–1 of the strongest enemy's range,
        // so a preferred range never exceeds that enemy's reach.
        EngagementRangeShare.Validate(source, "engagementRangeShare", 0.1f, 1f);
        foreach (var (value, name) in new[]
                 {
                     (FlankWeight, "flankWeight"),
                     (PassWeight, "passWeight"),
                     (ScreenWeight, "screenWeight"),
                     (ProtectionWeight, "protectionWeight"),
                     (SupportTargetWeight, "supportTargetWeight"),
                 })
        {
            // All five weights share the 0–10 scale, and 0 switches a pull off. A weight of 10
            // against a weight of 1 gives the first ten times the pull.
            if (!float.IsFinite(value) || value < 0 || value > 10)
            {
                throw new InvalidDataException(source + ": " + name + " must be within 0–10.");
            }
        }
        // The lower bound of 0.1 keeps flanking ships moving. Values above 1 let them run faster
        // than the squadron's real speed, up to twice that speed.
        if (!float.IsFinite(FlankSpeedShare) || FlankSpeedShare < 0.1f || FlankSpeedShare > 2)
        {
            throw new InvalidDataException(source + ": flankSpeedShare must be within 0.1–2.");
        }
    }
}

/// <summary>
/// Battle route planning rules for squadrons and their formations.
/// </summary>
public sealed record BattleRoutesDefinition
{
    /// <summary>
    /// Replanning distances for squadron-scale commands, as shares of that squadron's battle range.
    /// </summary>
    public required float SquadronClearanceShare { get; init; }

    /// <summary>
    /// Replanning distances for intra-squadron formation travel, as shares of that squadron's
    /// formation range.
    /// </summary>
    public required float FormationClearanceShare { get; init; }

    public required int PlansPerStep { get; init; }

    public required float ReviewSeconds { get; init; }

    public required float StuckSeconds { get; init; }

    public required float LookAheadSeconds { get; init; }

    public required float PassShare { get; init; }

    public required float ShipLookAheadSeconds { get; init; }

    internal void Validate(string source)
    {
        source += " routes";
        foreach (var (value, name, low, high) in new[]
                 {
                     (SquadronClearanceShare, "squadronClearanceShare", 0.1f, 2f),
                     (FormationClearanceShare, "formationClearanceShare", 0.05f, 1f),
                     (ReviewSeconds, "reviewSeconds", 0.1f, 30f),
                     (StuckSeconds, "stuckSeconds", 1f, 120f),
                     (LookAheadSeconds, "lookAheadSeconds", 0f, 60f),
                     (PassShare, "passShare", 0f, 3f),
                     (ShipLookAheadSeconds, "shipLookAheadSeconds", 0f, 30f),
                 })
        {
            // Values equal to either bound pass, so lookAheadSeconds = 0 and passShare = 0 are
            // both accepted.
            if (!float.IsFinite(value) || value < low || value > high)
            {
                throw new InvalidDataException($"{source}: '{name}' must be from {low} to {high}.");
            }
        }
        {
            // PlansPerStep is an int, so it is checked apart from the float table. The limit of
            // 1024 caps how many route plans are made in a single step.
            var value = PlansPerStep;
            if (value < 1 || value > 1024)
            {
                throw new InvalidDataException(source + ": 'plansPerStep' must be from 1 to 1024.");
            }
        }
    }
}
