/*
 * Holds the tuning numbers for one arena layout. Suits tests whether a player and team count fit.
 * Validate resolves the text keys and rejects an undefined shape. It also applies per-shape rules
 * through the static TwoTeams and ModeOnly groupings, ties the lowest player count to the lowest
 * team count, and bounds every range and chance. The shape rules read Teams after its own range
 * check has run.
 */
using System.IO;

namespace Game.Content;

/// <summary>How an arena is laid out and at what size it suits.</summary>
public sealed record SkirmishLayoutDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }

    public required SkirmishLayoutShape Shape { get; init; }

    /// <summary>Teams the layout fits: inclusive. A shape for two teams is 2–2.</summary>
    public required IntRangeDefinition Teams { get; init; }

    /// <summary>Players the layout fits: inclusive.</summary>
    public required IntRangeDefinition Players { get; init; }

    /// <summary>How likely a fitting layout is when a pairing is picked at random. 0 excludes
    /// it from the random pick, as match types only run on request.</summary>
    public required float Weight { get; init; }

    public required FloatRangeDefinition Spacing { get; init; }

    // Spread shape.
    public required IntRangeDefinition RowPlayers { get; init; }

    // Gates shape.
    public required IntRangeDefinition Gaps { get; init; }
    public required FloatRangeDefinition GapWidthRatio { get; init; }
    public required FloatRangeDefinition WallThickness { get; init; }

    public required FloatRangeDefinition Jitter { get; init; }

    // Point counts are per player.
    public required FloatRangeDefinition HomePointsPerPlayer { get; init; }
    public required FloatRangeDefinition ContestedPointsPerPlayer { get; init; }

    public required FloatRangeDefinition PrizePointsPerPlayer { get; init; }
    public required IntRangeDefinition PrizePoints { get; init; }

    public required float PadChance { get; init; }

    public required float GuardedPrizeChance { get; init; }

    public required float GuardedGapChance { get; init; }

    public required float Fairness { get; init; }

    /// <summary>
    /// Both ends are inclusive. With Players 2–8 and Teams 2–2, (8, 2) fits but (8, 3) and (1, 2)
    /// do not.
    /// </summary>
    public bool Suits(int players, int teams) =>
        players >= Players.Minimum
        && players <= Players.Maximum
        && teams >= Teams.Minimum
        && teams <= Teams.Maximum;

    internal void Validate(ContentCatalog content, string source)
    {
        content.RequireText(NameKey, source);
        content.RequireText(DescriptionKey, source);
        if (!Enum.IsDefined(Shape))
        {
            throw new InvalidDataException($"{source}: shape must be one of {string.Join(", ", Enum.GetNames<SkirmishLayoutShape>())}.");
        }
        // The team and player ranges are each checked against the bounds 2 and 64.
        Teams.Validate(source, "teams", 2, 64);
        Players.Validate(source, "players", 2, 64);
        // Only the maximum is tested here. This caps Spread, Gates and Siege at two teams.
        if (TwoTeams(Shape) && Teams.Maximum != 2)
        {
            throw new InvalidDataException($"{source}: a layout of shape {Shape} is for two teams only; use teams 2–2.");
        }
        // Siege also falls under TwoTeams, and this check additionally pins its minimum to 2.
        if (Shape is SkirmishLayoutShape.Siege && (Teams.Minimum != 2 || Teams.Maximum != 2))
        {
            throw new InvalidDataException($"{source}: a siege layout needs teams 2–2.");
        }
        // A NaN weight also fails this test, so for these shapes it is reported here rather than
        // by the range check below.
        if (ModeOnly(Shape) && Weight != 0f)
        {
            throw new InvalidDataException($"{source}: a layout of shape {Shape} needs weight 0, as only its match type uses it.");
        }
        // For example, teams 3–4 with players 2–6 is rejected, because a three-team pairing would
        // need at least three players.
        if (Players.Minimum < Teams.Minimum)
        {
            throw new InvalidDataException($"{source}: players must start at no fewer than the least teams, as each team has a player.");
        }
        // IsFinite is needed because NaN makes both comparisons false, so the pattern alone would
        // let NaN through.
        if (!float.IsFinite(Weight) || Weight is < 0f or > 100f)
        {
            throw new InvalidDataException($"{source}: weight must be 0–100.");
        }
        Spacing.Validate(source, "spacing", 0.5f, 4f);
        RowPlayers.Validate(source, "rowPlayers", 1, 32);
        Gaps.Validate(source, "gaps", 1, 8);
        GapWidthRatio.Validate(source, "gapWidthRatio", 0.2f, 4f);
        WallThickness.Validate(source, "wallThickness", 1f, 8f);
        Jitter.Validate(source, "jitter", 0f, 0.5f);
        HomePointsPerPlayer.Validate(source, "homePointsPerPlayer", 0f, 4f);
        ContestedPointsPerPlayer.Validate(source, "contestedPointsPerPlayer", 0f, 4f);
        PrizePointsPerPlayer.Validate(source, "prizePointsPerPlayer", 0f, 2f);
        PrizePoints.Validate(source, "prizePoints", 0, 32);
        // Fairness goes through the same 0–1 check as the three probabilities.
        if (!Chance(PadChance) || !Chance(GuardedPrizeChance) || !Chance(GuardedGapChance) || !Chance(Fairness))
        {
            throw new InvalidDataException($"{source}: padChance, guardedPrizeChance, guardedGapChance and fairness must be 0–1.");
        }
    }

    /// <summary>
    /// Siege is listed here, so it is subject to both the maximum-two rule and its own 2–2 rule.
    /// </summary>
    public static bool TwoTeams(SkirmishLayoutShape shape) => shape is SkirmishLayoutShape.Spread
        or SkirmishLayoutShape.Gates
        or SkirmishLayoutShape.Siege;

    /// <summary>
    /// These shapes are excluded from the random pick by the weight-0 rule in Validate.
    /// </summary>
    public static bool ModeOnly(SkirmishLayoutShape shape) => shape is SkirmishLayoutShape.Pools
        or SkirmishLayoutShape.Breakthrough
        or SkirmishLayoutShape.Deathmatch;

    /// <summary>
    /// NaN fails here through IsFinite rather than through the range pattern. For example, 0 and 1
    /// pass, while 1.01 and NaN fail.
    /// </summary>
    private static bool Chance(float value) => float.IsFinite(value) && value is >= 0f and <= 1f;
}
