namespace Game.Content;

/// <summary>Describes one resource which must be in reach of one starting branch.</summary>
internal readonly record struct GalaxyStartingResourceRequirement(int Owner, string ResourceId,
	int TravelTurns, bool Unclaimed, bool FromFleet);
