/*
 * Carries campaign recruitment tuning as pure data: integer weights and percentages, most paired
 * with a FactionTraitLink, and no logic of its own.
 */
namespace Game.Content;

public sealed class CampaignRecruitmentMixDefinition
{
	/// <summary>
	/// Every value is a plain settable int with no range check, so zero, negative or above-100
	/// numbers are stored unchanged.
	/// </summary>
	public int QualityWeight { get; set; }

	public FactionTraitLink QualityLink { get; set; }

	public int ImprovementWeight { get; set; }

	public FactionTraitLink ImprovementLink { get; set; }

	public int CoverageWeight { get; set; }

	public FactionTraitLink CoverageLink { get; set; }

	public int MixWeight { get; set; }

	public FactionTraitLink MixLink { get; set; }

	public int CounterWeight { get; set; }

	public FactionTraitLink CounterLink { get; set; }

	public int ProtectionPercent { get; set; }

	public FactionTraitLink ProtectionLink { get; set; }

	/// <summary>
	/// The two role-preference percentages are the only values without a paired link, and nothing
	/// here requires low to stay below high.
	/// </summary>
	public int RolePreferenceLowPercent { get; set; }

	public int RolePreferenceHighPercent { get; set; }

	public int ScreenPercent { get; set; }

	public FactionTraitLink ScreenLink { get; set; }

	public int StrictnessPercent { get; set; }

	public FactionTraitLink StrictnessLink { get; set; }

	public int FleetShiftPercent { get; set; }

	public FactionTraitLink FleetShiftLink { get; set; }

	public int NeedPercent { get; set; }

	public FactionTraitLink NeedLink { get; set; }
}
