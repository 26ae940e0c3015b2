/*
 * Declares a content record for one site outcome: a required weight and text key, plus optional
 * reward ranges, a relic id and flags that stay null or false when a definition leaves them out.
 */
namespace Game.Content;

// One weighted reward branch for a revealed exploration site.
public sealed record SiteOutcomeDefinition
{
	public required int Weight { get; init; }
	public required string TextKey { get; init; }
	public IntRangeDefinition? Credits { get; init; }
	public SiteResourceDefinition? Resource { get; init; }
	public IntRangeDefinition? ResearchTurns { get; init; }
	public SiteSquadronDefinition? Squadrons { get; init; }
	public IntRangeDefinition? SurveySystems { get; init; }
	public IntRangeDefinition? HazardPercent { get; init; }
	public IntRangeDefinition? Stability { get; init; }
	public IntRangeDefinition? Loyalty { get; init; }
	public string? RelicId { get; init; }
	public bool NewSite { get; init; }
	public bool RevealLandmark { get; init; }
	public IntRangeDefinition? RestorationTurns { get; init; }
	/// <summary>
	/// Starts as an empty array rather than null, so callers can loop over it without a null check;
	/// unlike the other members, it can be reassigned after creation.
	/// </summary>
	public string[] LoreEntryIds { get; set; } = [];
}
