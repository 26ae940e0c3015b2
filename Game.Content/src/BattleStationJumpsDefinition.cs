using System.IO;

namespace Game.Content;

/// <summary>
/// The “stationJumps” entry of a battle document: how long a member takes to fold between
/// formations, and what its AI says about choosing one while it still can refold.
/// </summary>
/// <remarks>
/// Time and distance are separate draws rather than one compound, so raising only the distance
/// still spends more.
/// </remarks>
public sealed record BattleStationJumpsDefinition
{
    /// <summary>The fixed part of the wait, in seconds — what a refold costs whatever it travels.</summary>
    public required FloatRangeDefinition WaitSeconds { get; init; }

    /// <summary>The part that grows with distance, in seconds per kilometre travelled.</summary>
    public required FloatRangeDefinition WaitSecondsPerKilometre { get; init; }

    /// <summary>What the AI reads when choosing a formation whose change will cost an enemy.</summary>
    public required BattleStationJumpsAiDefinition Ai { get; init; }

    /// <summary>
    /// Null checks come before the range checks, because the range checks call members on these
    /// objects.
    /// </summary>
    internal void Validate(string source)
    {
        source += " stationJumps";
        // The properties are required, but JSON can still supply an explicit null, and that would
        // pass deserialization.
        if (WaitSeconds is null || WaitSecondsPerKilometre is null || Ai is null)
            throw new InvalidDataException(source + ": supply waitSeconds, waitSecondsPerKilometre and ai.");
        // The fixed wait is limited to 0–1200 seconds and the per-kilometre part to 0–600; for
        // example, 10 plus 5 per km over 4 km gives a wait of 30 seconds.
        WaitSeconds.Validate(source, "waitSeconds", 0, 1200);
        WaitSecondsPerKilometre.Validate(source, "waitSecondsPerKilometre", 0, 600);
        Ai.Validate(source + " ai");
    }
}

/// <summary>What the AI reads when choosing a formation whose change will cost an enemy.</summary>
public sealed record BattleStationJumpsAiDefinition
{
    /// <summary>The range of the share of the fold’s time the AI weighs.</summary>
    public required FloatRangeDefinition TimeShare { get; init; }

    /// <summary>
    /// The caller supplies the source suffix (" ai"), so this method does not append one.
    /// </summary>
    internal void Validate(string source)
    {
        if (TimeShare is null)
            throw new InvalidDataException(source + ": supply timeShare.");
        // The lower limit of 0.1 means the time share can never be zero.
        TimeShare.Validate(source, "timeShare", 0.1f, 20f);
    }
}
