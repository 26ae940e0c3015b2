namespace Game.Content;

// A relic that a discovery site outcome can grant.
public sealed record SiteRelicDefinition
{
	public required string Id { get; init; }
	public required string NameKey { get; init; }
	public required string TextKey { get; init; }
	public required SiteRelicEffect Effect { get; init; }
	public required IntRangeDefinition Percent { get; init; }
	/// <summary>
	/// Starts empty rather than null. Equality checks this array's reference, so relics loaded
	/// separately with the same ids are unequal.
	/// </summary>
	public string[] ResearchIds { get; set; } = [];
}
