namespace Game.Content
{
	/// <summary>
	/// Written by name, through the converter ShipGenerationJsonContext registers for it.
	/// </summary>
	internal enum ShipSegmentCount
	{
	}

	/// <summary>
	/// The count of a hull segment (ShipHullSegmentDefinition.Count).
	/// </summary>
	internal sealed record MulPair;
}
