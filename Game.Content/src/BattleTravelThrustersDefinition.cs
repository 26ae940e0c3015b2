using System.IO;

namespace Game.Content;

/// <summary>
/// One side's “travelThrusters” block: how long out of combat before the thrusters open, and how
/// fast afterwards.
/// </summary>
public sealed record BattleTravelThrustersDefinition
{
    /// <summary>How long after the last hit the thrusters stay shut.</summary>
    public required float OutOfCombatSeconds { get; init; }

    /// <summary>How much faster the thrusters are, as a share of plain flight.</summary>
    public required float SpeedPercent { get; init; }

    internal void Validate(string source)
    {
        source += " travelThrusters";
        // The limit of 1 second means the thrusters always wait after a hit.
        if (float.IsNaN(OutOfCombatSeconds) || float.IsInfinity(OutOfCombatSeconds) || OutOfCombatSeconds is < 1 or > 600)
            throw new InvalidDataException(source + ": 'outOfCombatSeconds' must be from 1 to 600.");
        // A value of 0 is allowed and means no extra speed; 1000 is the upper limit.
        if (float.IsNaN(SpeedPercent) || float.IsInfinity(SpeedPercent) || SpeedPercent is < 0 or > 1000)
            throw new InvalidDataException(source + ": 'speedPercent' must be from 0 to 1000.");
    }
}
