/*
 * Holds ethic configuration as records: a rule set with its axes and integer tuning values, a
 * per-point shift toward one personality axis, and four integer view boundaries.
 */
namespace Game.Content;

public sealed record EthicRulesDefinition
{
    public required string Id { get; init; }
    public required EthicAxisDefinition[] Axes { get; init; }
    /// <summary>
    /// Unlike the required init-only members, these integers have public setters: they start at
    /// zero when left out and can change after construction.
    /// </summary>
    public int PointBudget { get; set; }
    public int StrongPercent { get; set; }
    public required string NoneNameKey { get; init; }
    public int OpennessFrictionPercent { get; set; }
    public int LeaderSpreadPercent { get; set; }
    public int RivalPercent { get; set; }
    public int PricePercent { get; set; }
}

public readonly record struct EthicShiftDefinition
{
    public required FactionPersonalityAxis Target { get; init; }
    public required int PerPoint { get; init; }
}

public readonly record struct EthicViewRulesDefinition(
    int EliteBoundary,
    int TriangleBoundary,
    int MajorBoundary,
    int LeaningBoundary);
