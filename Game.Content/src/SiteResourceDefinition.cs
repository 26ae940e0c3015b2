namespace Game.Content;

// Inventory reward contained in a revealed survey site.
public sealed record SiteResourceDefinition
{
	public required string ResourceId { get; init; }
	/// <summary>
	/// Required, so any resource reward always carries an amount range.
	/// </summary>
	public required IntRangeDefinition Amount { get; init; }
}
