/*
 * Declares content records for a campaign AI and for campaign ambience. Members marked required
 * must be supplied when a record is created; the rest start with the defaults shown and can be
 * changed afterwards.
 */
namespace Game.Content;

using System.Diagnostics.CodeAnalysis;
using System.Text.Json;

public sealed record CampaignAiDefinition
{
	/// <summary>
	/// Starts as a new instance, so it is not null unless null is assigned.
	/// </summary>
	public CampaignPersonalityDefinition Personality { get; set; } = new();
	public required int Owner { get; init; }
	public required int ReserveCredits { get; init; }
	public required int MaximumUpkeepPercent { get; init; }
	public required CampaignFleetDemandDefinition FleetDemand { get; init; }
	public required CampaignSupportDefinition Support { get; init; }
	public required CampaignRecruitmentWeights RecruitmentWeights { get; init; }
	public required CampaignDefenceWeights DefenceWeights { get; init; }
	public int PolicyPlanningTurns { get; set; } = 4;
	public int PolicySwitchMargin { get; set; } = 20;
	public int PolicyLoyaltyValue { get; set; } = 10;
	public int GovernorGrowthValue { get; set; } = 15;
	public int GovernorStabilityValue { get; set; } = 30;
	public int SettlementStabilityTarget { get; set; } = 60;
	public int DevelopmentReserveTurns { get; set; } = 3;
	public string[] ResearchIds { get; set; } = [];
	public required string[] BuildingIds { get; init; }
	public required string[] RecruitmentIds { get; init; }

	/// <summary>
	/// An empty RecruitmentIds list allows every id; otherwise the id must equal an entry exactly,
	/// so with ["a"] the call returns true for "a" and false for "A".
	/// </summary>
	public bool AllowsRecruitment(string recruitmentId)
		=> RecruitmentIds.Length is 0 || RecruitmentIds.AsSpan().Contains(recruitmentId);
}

public sealed record CampaignAmbienceDefinition
{
	public required CampaignAmbientSource Source { get; init; }
	public required string[] CueIds { get; init; }
	public float MinimumRadiusPixels { get; set; } = 24f;
	public float FullRadiusPixels { get; set; } = 120f;
	public float FadeSeconds { get; set; } = 0.35f;
	public CampaignPlanetCuesDefinition[] Planets { get; set; } = [];
}
