/*
 * Describes the ranges a command ship's helm draws on for turning, speed, timing, drift, swerving
 * and listing while its group holds orders, and validates them when content loads. Validate first
 * requires every range to be present. It then hands each range its key and limits, and finally
 * checks the two single-value shares itself. The first failure throws InvalidDataException
 * carrying the source.
 */
using System.IO;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>Command-ship helm behaviour while a group holds orders.</summary>
public sealed record BattleHelmDefinition
{
    public required FloatRangeDefinition TurnRampShare { get; init; }
    public required FloatRangeDefinition TurnShare { get; init; }
    public required FloatRangeDefinition SpeedShare { get; init; }

    public required FloatRangeDefinition ReactionSeconds { get; init; }
    public required FloatRangeDefinition RippleSeconds { get; init; }
    public required FloatRangeDefinition SettleSeconds { get; init; }

    public required FloatRangeDefinition DriftShare { get; init; }
    public required FloatRangeDefinition FightDrift { get; init; }
    public required FloatRangeDefinition SwayRadiansPerSecond { get; init; }
    public required FloatRangeDefinition WanderDegrees { get; init; }
    public required FloatRangeDefinition AimDegrees { get; init; }

    /// <summary>
    /// A single value rather than a range, checked on its own at the end of Validate.
    /// </summary>
    public required float SwerveDamageShare { get; init; }
    public required FloatRangeDefinition SwerveChance { get; init; }
    public required FloatRangeDefinition SwerveShare { get; init; }
    public required FloatRangeDefinition SwerveSeconds { get; init; }

    public required FloatRangeDefinition ListDegrees { get; init; }
    public required FloatRangeDefinition AdriftTurnDegreesPerSecond { get; init; }
    public required float AdriftBrakeShare { get; init; }

    internal void Validate(string source)
    {
        // With this suffix, each message from this method and from the range checks it calls names
        // the helm section of the source.
        source += " helm";

        // required only forces each property to be assigned, so an explicit null can still arrive.
        // Checking all of them up front raises one InvalidDataException before any Validate call
        // below could dereference a null range.
        if (TurnRampShare is null || TurnShare is null || SpeedShare is null ||
            ReactionSeconds is null || RippleSeconds is null || SettleSeconds is null ||
            DriftShare is null || FightDrift is null || SwayRadiansPerSecond is null ||
            WanderDegrees is null || AimDegrees is null || SwerveChance is null ||
            SwerveShare is null || SwerveSeconds is null || ListDegrees is null ||
            AdriftTurnDegreesPerSecond is null)
        {
            throw new InvalidDataException(
                $"{source}: supply turnRampShare, turnShare, speedShare, reactionSeconds, rippleSeconds, settleSeconds, driftShare, fightDrift, swayRadiansPerSecond, wanderDegrees, aimDegrees, swerveChance, swerveShare, swerveSeconds, listDegrees and adriftTurnDegreesPerSecond.");
        }
        // Each call passes the key used in messages and the limits for that range, so
        // turnRampShare is bounded by 0 and 0.8 while turnShare and speedShare use 0.5 and 1.5.
        TurnRampShare.Validate(source, "turnRampShare", 0f, 0.8f);
        TurnShare.Validate(source, "turnShare", 0.5f, 1.5f);
        SpeedShare.Validate(source, "speedShare", 0.5f, 1.5f);
        ReactionSeconds.Validate(source, "reactionSeconds", 0f, 30f);
        RippleSeconds.Validate(source, "rippleSeconds", 0f, 30f);
        SettleSeconds.Validate(source, "settleSeconds", 0.5f, 30f);
        DriftShare.Validate(source, "driftShare", 0f, 1f);
        FightDrift.Validate(source, "fightDrift", 0f, 5f);
        SwayRadiansPerSecond.Validate(source, "swayRadiansPerSecond", 0.001f, 5f);
        WanderDegrees.Validate(source, "wanderDegrees", 0f, 30f);
        AimDegrees.Validate(source, "aimDegrees", 0f, 60f);
        SwerveChance.Validate(source, "swerveChance", 0f, 1f);
        SwerveShare.Validate(source, "swerveShare", 0f, 2f);
        SwerveSeconds.Validate(source, "swerveSeconds", 0.5f, 60f);
        ListDegrees.Validate(source, "listDegrees", 0f, 45f);
        AdriftTurnDegreesPerSecond.Validate(source, "adriftTurnDegreesPerSecond", 0f, 20f);
        // Inclusive on both ends, so 0 and 1 are accepted; float.IsFinite rules out NaN, which
        // would slip past the pattern.
        if (!float.IsFinite(AdriftBrakeShare) || AdriftBrakeShare is < 0f or > 1f)
            throw new InvalidDataException($"{source}: 'adriftBrakeShare' must be 0–1.");
        // Unlike adriftBrakeShare, 0 is rejected here: 0 fails the <= 0 test, 0.01 and 1 pass, and
        // 1.01 fails.
        if (!float.IsFinite(SwerveDamageShare) || SwerveDamageShare is <= 0f or > 1f)
            throw new InvalidDataException(
                $"{source}: 'swerveDamageShare' must be above 0 and at most 1.");
    }
}
