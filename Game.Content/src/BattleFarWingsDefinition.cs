using System.IO;

namespace Game.Content;

/// <summary>
/// The leashed craft's half of the two-ships-at-a-time scheme: while enough willing craft
/// are close, a leashed craft sits away from the pair and fights only at reduced strength,
/// and leaving drops the fight back once the pair pulls apart. Nothing here touches the
/// pair's scheme (<see cref="BattleSparDefinition"/>) or the enemy group's one at a time
/// (<see cref="BattleFocusFireDefinition"/>); each side of the scheme lives in its own stage.
/// </summary>
/// <remarks>
/// The gap from <see cref="NearEnterMeters"/> to <see cref="NearLeaveMeters"/> keeps the
/// craft near the enemy from slipping out of the fight when the range wobbles about one line;
/// the longer <see cref="SettleSeconds"/> after a departure keep it parked against a brief
/// separation.
/// </remarks>
public sealed record BattleFarWingsDefinition
{
    /// <summary>
    /// Willing craft inside the leave range of the one it is guarding needed to enter the
    /// far-wings shape itself.
    /// </summary>
    public int EnterCraft { get; set; } = 3000;

    /// <summary>
    /// Willing craft needed to drop the far-wings shape back to one at a time — no more than
    /// <see cref="EnterCraft"/>.
    /// </summary>
    public int LeaveCraft { get; set; } = 2500;

    /// <summary>
    /// Closer than this, a willing craft is near a leashed one.
    /// </summary>
    public float NearEnterMeters { get; set; } = 4000f;

    /// <summary>
    /// Farther than this, a leashed craft counts loose and can leave the shape. Must be no
    /// less than <see cref="NearEnterMeters"/>.
    /// </summary>
    public float NearLeaveMeters { get; set; } = 5000f;

    /// <summary>
    /// Seconds of the pair together before a parked craft may leave, so crossing the pair's
    /// range for an instant leaves it parked.
    /// </summary>
    public float SettleSeconds { get; set; } = 3f;

    /// <summary>
    /// How strongly a parked craft drifts back toward the enemy group when it wanders off.
    /// </summary>
    public float DriftShare { get; set; } = 0.15f;

    /// <summary>
    /// Share of the shared orbit radius a parked craft keeps to, from 0.05 to 1.
    /// </summary>
    public float OrbitRangeShare { get; set; } = 0.6f;

    /// <summary>
    /// Share of a craft's own fire a parked craft uses, from 0 to 1.
    /// </summary>
    public float FireShare { get; set; } = 0.5f;

    /// <summary>
    /// Seconds between volleys of a parked craft, from 0 to 10.
    /// </summary>
    public float VolleySeconds { get; set; } = 0.5f;

    #region Object

    /// <summary>
    /// Creates the default two-ships-at-a-time leashed-craft half.
    /// </summary>
    public BattleFarWingsDefinition() { }
    /// <summary>
    /// Checks every loaded value and throws InvalidDataException at the first one out of range, so
    /// a bad file fails at load with its source named.
    /// </summary>
    internal void Validate(string source)
    {
        // The suffix only changes this local copy, so each message reads as the caller's source
        // followed by "farWings".
        source += " farWings";
        // Zero is accepted for both counts; with the defaults, 3000 willing craft are needed to
        // enter the shape and it drops back below 2500.
        if (EnterCraft < 0 || LeaveCraft < 0 || LeaveCraft > EnterCraft)
            throw new InvalidDataException($"{source}: 'enterCraft' and 'leaveCraft' must be zero or more, " +
                $"with leaveCraft no more than enterCraft.");
        // Each bound is inclusive, and float.IsFinite also rejects NaN, which would otherwise pass
        // both comparisons since every comparison with NaN is false.
        foreach ((float value, string name, float low, float high) in new (float, string, float, float)[]
        {
            (NearEnterMeters, "nearEnterMeters", 0f, 1_000_000f),
            (NearLeaveMeters, "nearLeaveMeters", 0f, 1_000_000f),
            (SettleSeconds, "settleSeconds", 0.5f, 60f),
            (DriftShare, "driftShare", 0f, 2f),
            (OrbitRangeShare, "orbitRangeShare", 0.05f, 1f),
            (FireShare, "fireShare", 0f, 1f),
            (VolleySeconds, "volleySeconds", 0f, 10f)})
            if (!float.IsFinite(value) || value < low || value > high)
                throw new InvalidDataException($"{source}: '{name}' must be from {low} to {high}.");
        // Checked after the range loop so that both distances are already known to be finite;
        // equal distances pass, which leaves no gap between entering and leaving.
        if (NearLeaveMeters < NearEnterMeters)
            throw new InvalidDataException($"{source}: 'nearLeaveMeters' must be no less than 'nearEnterMeters'.");
    }
    #endregion
}
