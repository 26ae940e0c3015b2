namespace Game.Content;

/// <summary>
/// How often one resource is placed in a generated galaxy, and how near each home it must start.
/// </summary>
public sealed record GalaxyResourceDistributionDefinition
{
    public required string ResourceId { get; init; }
    public int MinimumDeposits { get; init; }
    public int SystemsPerDeposit { get; init; }
    /// <summary>
    /// Zero asks for no start near the homes; otherwise each home reaches a deposit within this
    /// many turns.
    /// </summary>
    public int StartingTravelTurns { get; init; }
    /// <summary>The deposit near each home must lie in a system nobody owns.</summary>
    public bool UnclaimedStart { get; init; }
}
