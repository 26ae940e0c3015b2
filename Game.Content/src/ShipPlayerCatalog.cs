using System.Collections.Generic;
namespace Game.Content;

/// <summary>Counts what a player's ship design holds.</summary>
internal static class ShipPlayerCatalog
{
	/// <summary>
	/// The drives fitted in a design: modules with engine outlets that are not removed, so a
	/// housing, which has none of its own, does not count.
	/// </summary>
	internal static int FittedEngineCount(ContentCatalog content, bool[]? removed, List<ShipDesignPlacement> placed)
	{
		int count = 0;
		for (int index = 0; index < placed.Count; index++)
			if ((removed is null || !removed[index]) && placed[index].Module.Engines.Length > 0) count++;
		return count;
	}
}
