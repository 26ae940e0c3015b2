namespace Game.Content;

/// <summary>Limits that hold for every assembled ship, whatever its kit allows.</summary>
internal static class ShipVehicleAssemblyValidator
{
	/// <summary>The most parts one ship may have; a kit's maximumParts may not exceed it.</summary>
	internal const int MaximumParts = 128;
}
