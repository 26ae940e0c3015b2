namespace Game.Content;

/// <summary>
/// Tunes the behaviour of fallen empires.
/// </summary>
public sealed record FallenEmpireRulesDefinition
{
	/// <summary>
	/// Share of the systems, as a percentage, that a fallen empire begins owning.
	/// </summary>
	public required int SpherePercent { get; init; }

	/// <summary>
	/// Range, in anger per system, that each one's roll falls between.
	/// </summary>
	public required IntRangeDefinition AngerPerSystem { get; init; }

	/// <summary>
	/// Anger added for each of its systems a playable faction colonises.
	/// </summary>
	public required int AngerPerTakenSystem { get; init; }

	/// <summary>
	/// Anger shed each turn.
	/// </summary>
	public required int AngerDecayPerTurn { get; init; }

	/// <summary>
	/// How a fallen empire's pride colours its anger.
	/// </summary>
	public FactionTraitLink AngerLink { get; set; } =
		new() { Trait = FactionPersonalityAxis.Pride, Percent = 50 };

	/// <summary>
	/// Grievance added for each of its systems a playable faction colonises.
	/// </summary>
	public required int GrievancePerTakenSystem { get; init; }

	/// <summary>
	/// Range, in anger, within which it places its territorial demand.
	/// </summary>
	public required IntRangeDefinition DemandAnger { get; init; }

	/// <summary>
	/// Range of turns a demand gives its target to comply.
	/// </summary>
	public required IntRangeDefinition DemandTurns { get; init; }

	/// <summary>
	/// Credits it demands as a percentage of the target's income.
	/// </summary>
	public required int DemandIncomePercent { get; init; }

	/// <summary>
	/// Floor on the tribute it demands regardless of income.
	/// </summary>
	public required int DemandMinimumCredits { get; init; }

	/// <summary>
	/// Range of turns a refused demand leaves it at war.
	/// </summary>
	public required IntRangeDefinition WarTurns { get; init; }

	/// <summary>
	/// Chance out of a hundred that a demand is complied with.
	/// </summary>
	public required int ComplianceChancePercent { get; init; }

	/// <summary>
	/// How a fallen empire's pride colours compliance.
	/// </summary>
	public FactionTraitLink ComplianceLink { get; set; } =
		new() { Trait = FactionPersonalityAxis.Pride, Percent = -60 };

	/// <summary>
	/// Earliest turn a fallen empire may awaken.
	/// </summary>
	public required int AwakeningEarliestTurn { get; init; }

	/// <summary>
	/// Chance out of a thousand, rolled once per turn, that it awakens.
	/// </summary>
	public required int AwakeningChancePerMille { get; init; }

	/// <summary>
	/// Whether an awakening may come with a crisis.
	/// </summary>
	public bool AwakenWithCrisis { get; set; } = true;

	/// <summary>
	/// Most fallen empires that may be awakened.
	/// </summary>
	public required int MaximumAwakened { get; init; }

	/// <summary>
	/// Range of fleets it awakens with.
	/// </summary>
	public required IntRangeDefinition AwakeningFleets { get; init; }

	/// <summary>
	/// Percentage to which its fleets are filled when it awakens.
	/// </summary>
	public required int AwakeningFleetFillPercent { get; init; }

	/// <summary>
	/// Credits it awakens with.
	/// </summary>
	public required int AwakeningCredits { get; init; }

	/// <summary>
	/// How much an awakened fallen empire counts toward conquest.
	/// </summary>
	public required int AwakenedConquestWeight { get; init; }

	/// <summary>
	/// How a fallen empire's ambition colours its pull toward conquest.
	/// </summary>
	public FactionTraitLink ConquestLink { get; set; } =
		new() { Trait = FactionPersonalityAxis.Ambition, Percent = 50 };

	/// <summary>
	/// Percentage of upkeep it pays.
	/// </summary>
	public required int UpkeepPercent { get; init; }
}
