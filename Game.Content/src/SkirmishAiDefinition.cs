/*
 * Immutable tuning settings for the skirmish AI. Most are FloatRangeDefinition values. AxisRange
 * is an IntRangeDefinition, LeaderShift is an int, and NoisePercent and DefendRadiusMeters are
 * floats. Every property is required and init-only, so each must be set when the record is created
 * and none can change afterwards.
 */
namespace Game.Content;

public sealed record SkirmishAiDefinition
{
    /// <summary>
    /// Because the members are required, leaving any one out of an object initializer fails to
    /// compile, and System.Text.Json rejects input that lacks any of them.
    /// </summary>
    public required FloatRangeDefinition DecisionSeconds { get; init; }
    public required IntRangeDefinition AxisRange { get; init; }
    public required int LeaderShift { get; init; }
    public required float NoisePercent { get; init; }
    public required FloatRangeDefinition WaveShare { get; init; }
    public required FloatRangeDefinition WaveWaitSeconds { get; init; }
    public required FloatRangeDefinition SavingShare { get; init; }
    public required FloatRangeDefinition PointShare { get; init; }
    public required FloatRangeDefinition UrgencyShare { get; init; }
    public required FloatRangeDefinition DefendShare { get; init; }
    public required float DefendRadiusMeters { get; init; }
    public required FloatRangeDefinition WarningSeconds { get; init; }
    public required FloatRangeDefinition HoldSeconds { get; init; }
    public required FloatRangeDefinition GarrisonShare { get; init; }
    public required FloatRangeDefinition RetakeWeight { get; init; }
    public required FloatRangeDefinition RetakeSeconds { get; init; }
    public required FloatRangeDefinition GuardOdds { get; init; }
    public required FloatRangeDefinition BountyWeight { get; init; }
    public required FloatRangeDefinition RolePreference { get; init; }
    public required FloatRangeDefinition ScreenShare { get; init; }
    public required FloatRangeDefinition MixStrictness { get; init; }
    public required FloatRangeDefinition WaveMixShift { get; init; }
    public required FloatRangeDefinition NeedWeight { get; init; }
}
