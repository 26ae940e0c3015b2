using System.IO;

namespace Game.Content;

/// <summary>
/// One member's own orders inside a battle group's defence: when it checks, how
/// hurt it bears, whether it may leave its post, and how far its clearance reaches.
/// </summary>
public sealed record BattleSquadronOptionsDefinition
{
    /// <summary>How often this member checks whether the whole squadron has fallen behind, in seconds.</summary>
    public float CheckSeconds { get; set; } = 0.5f;

    /// <summary>The health share below which this member holds back and stays with the rest.</summary>
    public float RecoverBelowPercent { get; set; } = 25f;

    /// <summary>The health share that must be regained before it may leave its post again.</summary>
    public float RecoverUntilPercent { get; set; } = 90f;

    /// <summary>How far it looks out for trouble while on station, as a percentage of effective range.</summary>
    public float EngageRangePercent { get; set; } = 200f;

    /// <summary>How far it may range while it may move, as a share of effective range, or <see langword="null"/> for 120%.</summary>
    public float? EvadeReachPercent { get; set; }

    /// <summary>The travel-reach share.</summary>
    public float EvadeReachShare => EvadeReachPercent.GetValueOrDefault(120f) / 100f;

    /// <summary>
    /// Appends " squadronOptions" to the caller's source so every message names this block; the
    /// caller's string is left unchanged.
    /// </summary>
    internal void Validate(string source)
    {
        source += " squadronOptions";
        // NaN fails every comparison, so it is tested for explicitly; without that check a NaN
        // would pass the range test.
        if (float.IsNaN(CheckSeconds) || float.IsInfinity(CheckSeconds) || CheckSeconds < 0.05f || CheckSeconds > 10f)
            throw new InvalidDataException(source + ": 'checkSeconds' must be 0.05–10 seconds.");
        // Both bounds are 0–100 and the second must be strictly above the first, so equal values
        // such as 50 and 50 are rejected and a member can never reach a regain share that is not
        // higher than its hold-back share.
        if (float.IsNaN(RecoverBelowPercent) || float.IsInfinity(RecoverBelowPercent) || RecoverBelowPercent < 0f || RecoverBelowPercent > 100f
            || float.IsNaN(RecoverUntilPercent) || float.IsInfinity(RecoverUntilPercent) || RecoverUntilPercent < 0f || RecoverUntilPercent > 100f
            || RecoverUntilPercent <= RecoverBelowPercent)
            throw new InvalidDataException(source + ": use 'recoverBelowPercent' and 'recoverUntilPercent' 0–100, with the second above the first.");
        // The allowed range is 50–1000, and the default of 200 lies inside it.
        if (float.IsNaN(EngageRangePercent) || float.IsInfinity(EngageRangePercent) || EngageRangePercent < 50f || EngageRangePercent > 1000f)
            throw new InvalidDataException(source + ": 'engageRangePercent' must be 50–1000.");
        // A null value skips this check and falls back to 120, which EvadeReachShare turns into
        // 1.2; a set value of 250 gives 2.5.
        if (EvadeReachPercent is float percent && (float.IsNaN(percent) || float.IsInfinity(percent) || percent is < 50f or > 500f))
            throw new InvalidDataException(source + ": 'evadeReachPercent' must be 50–500.");
    }
}
