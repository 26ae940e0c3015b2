/*
 * Two records hold sandbox galaxy setup data: a size definition with counts, a radius and default
 * opponent numbers, and the chosen settings, which pick a size and a shape by string id.
 */
namespace Game.Content;

/// <summary>Galaxy size definition used by sandbox setup.</summary>
public sealed record SandboxGalaxySizeDefinition {
	public required string Id { get; init; }
	public required string NameKey { get; init; }
	public required int SystemCount { get; init; }
	public required int ProvinceCount { get; init; }
	public required float Radius { get; init; }
	public required int DefaultEmpires { get; init; }
	public required int DefaultFallenEmpires { get; init; }
	public required int DefaultMarauders { get; init; }
}

/// <summary>Sandbox galaxy setup state.</summary>
public sealed record SandboxGalaxySettings {
	public required string SizeId { get; init; }
	public required string ShapeId { get; init; }
	/// <summary>
	/// Not required, so it stays 0 when the initializer omits it.
	/// </summary>
	public int EmpireCount { get; init; }
	/// <summary>
	/// These four use set rather than init, so they can be changed on an existing instance.
	/// </summary>
	public bool SpreadEmpires { get; set; } = true;
	public int ResourcePercent { get; set; } = 100;
	public int ResearchCostPercent { get; set; } = 100;
	public int StartingCreditsPercent { get; set; } = 100;
	public bool StartAtWar { get; init; }
}
