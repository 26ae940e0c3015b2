namespace Game.Content;

// Ship rewards granted by a site outcome.
public sealed record SiteSquadronDefinition
{
	/// <summary>
	/// Both ranges are required whenever an outcome includes a squadron reward.
	/// </summary>
	public required IntRangeDefinition Count { get; init; }
	public required IntRangeDefinition CostRankPercent { get; init; }
}
