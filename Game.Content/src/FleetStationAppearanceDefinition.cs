namespace Game.Content;

/// <summary>
/// Tunes how fleet stations look and behave.
/// </summary>
public sealed record FleetStationAppearanceDefinition
{
	/// <summary>
	/// The core mount groups and the share each gives the smallest and the largest fleet.
	/// </summary>
	public required FleetStationFunctionShareDefinition[] Cores { get; init; }

	/// <summary>
	/// The further function groups and the share each gives the smallest and the largest fleet.
	/// </summary>
	public required FleetStationFunctionShareDefinition[] Functions { get; init; }

	/// <summary>
	/// How many fleet-station designs the game may hold on record.
	/// </summary>
	public int Designs { get; set; } = 4;

	/// <summary>
	/// The diameter of a station, in meters.
	/// </summary>
	public float Diameter { get; init; }

	/// <summary>
	/// Diameter of a station, interpolated by the size of its fleet.
	/// </summary>
	public required FloatRangeDefinition SizeByFleet { get; init; }

	/// <summary>
	/// Seconds for a station's whole spin around its central axis.
	/// </summary>
	public required FloatRangeDefinition SpinSeconds { get; init; }

	/// <summary>
	/// Glyph the map draws for a station.
	/// </summary>
	public string MapSymbol { get; init; }

	/// <summary>
	/// The task a station's squadrons carry out.
	/// </summary>
	public FleetStationTask Task { get; init; }

	/// <summary>
	/// The fleet's spread along the run of commands, in hull meters.
	/// </summary>
	public float TaskHullMeters { get; init; }

	/// <summary>
	/// Share of a fleet's squadrons one command order covers.
	/// </summary>
	public required FloatRangeDefinition TaskSquadronShare { get; init; }

	/// <summary>
	/// How a fleet's runs lie about the order's holder.
	/// </summary>
	public required FleetStationFormationDefinition Formation { get; init; }

	/// <summary>
	/// Seconds a set of orders reaches around its holder.
	/// </summary>
	public required FloatRangeDefinition TaskReach { get; init; }

	/// <summary>
	/// Seconds squadrons wait in its reach for the orders.
	/// </summary>
	public required FloatRangeDefinition TaskSeconds { get; init; }

	/// <summary>
	/// Share of a fleet's squadrons one dock serves.
	/// </summary>
	public required FloatRangeDefinition DockShare { get; init; }

	/// <summary>
	/// Share of a fleet's squadrons one repair site serves.
	/// </summary>
	public required FloatRangeDefinition SiteShare { get; init; }

	/// <summary>
	/// Radius of the tether each site keeps its ships within, in meters.
	/// </summary>
	public required FloatRangeDefinition SiteRadius { get; init; }

	/// <summary>
	/// Scale applied to each squadron's defensive plan while it is tended at one.
	/// </summary>
	public float SiteFireScale { get; init; }

	/// <summary>
	/// How far the midpoint of its runs sits below its holders.
	/// </summary>
	public required FloatRangeDefinition TaskHeight { get; init; }
}
