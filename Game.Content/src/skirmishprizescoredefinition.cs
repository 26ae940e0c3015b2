namespace Game.Content;

using System.IO;

/// <summary>
/// The skirmish battle's scoring rules.
///
/// Each point pulls the score toward the side that holds it, by its tier's worth, while the
/// whole score drains away over time; the pull of the side behind is bounded by a range.
/// </summary>
/// <remarks>
/// Methods: <see cref="Weight(SkirmishPointTier)"/>, <see cref="Validate"/>.
/// </remarks>
public sealed record SkirmishPrizeScoreDefinition
{
    /// <summary>The score's starting level, in signed credits.</summary>
    public required float StartScore { get; init; }

    /// <summary>The score's drain in signed credits per second.</summary>
    public required float DrainPerSecond { get; init; }

    /// <summary>Each home-tier point's worth per second toward the side that holds it.</summary>
    public required float HomeWeight { get; init; }

    /// <summary>Each contested-tier point's worth per second toward the side that holds it.</summary>
    public required float ContestedWeight { get; init; }

    /// <summary>Each prize-tier point's worth per second toward the side that holds it.</summary>
    public required float PrizeWeight { get; init; }

    /// <summary>The pull of the side behind, as a range of 0–4.</summary>
    public required FloatRangeDefinition BehindPull { get; init; }

    /// <summary>A point tier's worth per second toward the side that holds it.</summary>
    public float Weight(SkirmishPointTier tier) => tier switch
    {
        SkirmishPointTier.Home => HomeWeight,
        SkirmishPointTier.Contested => ContestedWeight,
        _ => PrizeWeight,
    };

    /// <summary>Checks the rules hold together, from a file's own values only.</summary>
    internal void Validate(string source)
    {
        // Both checks also reject NaN and infinity, since a NaN compares false against every bound
        // and would slip past the range tests alone.
        if (!float.IsFinite(StartScore) || StartScore is < 10f or > 1000000f ||
            !float.IsFinite(DrainPerSecond) || DrainPerSecond is <= 0f or > 1000f)
            throw new InvalidDataException(source + ": use startScore 10–1,000,000 and drainPerSecond above 0 to 1,000.");
        // Each weight may be 0 on its own, but their sum must be above 0 so at least one tier
        // pulls the score; 0, 0 and 2 passes, 0, 0 and 0 fails.
        if (!float.IsFinite(HomeWeight) || HomeWeight is < 0f or > 100f ||
            !float.IsFinite(ContestedWeight) || ContestedWeight is < 0f or > 100f ||
            !float.IsFinite(PrizeWeight) || PrizeWeight is < 0f or > 100f ||
            HomeWeight + ContestedWeight + PrizeWeight <= 0f)
            throw new InvalidDataException(source + ": homeWeight, contestedWeight and prizeWeight must be 0–100, and not all 0.");
        // This check comes before the Validate call below so a missing range is named here rather
        // than failing inside that call.
        if (BehindPull == null)
            throw new InvalidDataException(source + ": behindPull is required.");
        // The behind side's pull is held to 0–4, matching the bounds the property's summary gives.
        BehindPull.Validate(source, "behindPull", 0f, 4f);
    }
}
