namespace Game.Content;

// The system-relative position and ownership of one generated discovery site.
public sealed record SitePlacementDefinition
{
	public required IntRangeDefinition DistancePercent { get; init; }
	/// <summary>
	/// Defaults to empty. Record equality compares this array by reference, not by its contents.
	/// </summary>
	public string[] PlanetIdParts { get; set; } = [];
	public bool Owned { get; init; }
}
