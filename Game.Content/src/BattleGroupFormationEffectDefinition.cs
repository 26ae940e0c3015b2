/*
 * Holds the percentage modifiers and range share for one battle-group formation, and checks when
 * content loads that each value lies in its allowed range.
 */
using System.IO;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>Current tactical response to one battle-group formation.</summary>
public sealed record BattleGroupFormationEffectDefinition
{
    public required float DamagePercent { get; init; }
    public required float BroadsideDamagePercent { get; init; }
    public required float BowDamagePercent { get; init; }
    public required float DamageTakenPercent { get; init; }
    public required float SpeedPercent { get; init; }
    public required float TurnPercent { get; init; }
    /// <summary>
    /// Not required, so a file that omits it leaves 0, which passes the -90 to 200 check.
    /// </summary>
    public float WarheadDamageTakenPercent { get; init; }
    public required float RangeShare { get; init; }

    internal void Validate(string source)
    {
        // The tuple array pairs each percent with its file key, so one loop checks all seven and
        // names the failing key; the first failing entry in this order is the one reported.
        foreach (var (value, name) in new (float Value, string Name)[]
        {
            (DamagePercent, "damagePercent"),
            (BroadsideDamagePercent, "broadsideDamagePercent"),
            (BowDamagePercent, "bowDamagePercent"),
            (DamageTakenPercent, "damageTakenPercent"),
            (SpeedPercent, "speedPercent"),
            (TurnPercent, "turnPercent"),
            (WarheadDamageTakenPercent, "warheadDamageTakenPercent"),
        })
        {
            // float.IsFinite comes first because NaN compares false against both bounds and would
            // otherwise pass.
            if (!float.IsFinite(value) || value is < -90 or > 200)
                throw new InvalidDataException($"{source}: '{name}' must be from -90 to 200.");
        }
        if (!float.IsFinite(RangeShare) || RangeShare is < 0.2f or > 1f)
            throw new InvalidDataException($"{source}: 'rangeShare' must be from 0.2 to 1.");
    }
}
