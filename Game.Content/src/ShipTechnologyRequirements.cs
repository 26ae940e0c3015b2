namespace Game.Content;

/// <summary>Limits that a ship design's technology sets on every kit.</summary>
internal static class ShipTechnologyRequirements
{
	/// <summary>The most drives a design may fire at once, the same eight as its outlet budget.</summary>
	internal const int Drives = 8;
}
