/*
 * Holds a generated faction's starting figures as an immutable record; the second and origin
 * recruitment ids default to null.
 */
namespace Game.Content;

public sealed record CustomFactionSummary(string ProvinceNameKey, string CapitalNameKey, int Holdings, int StartingCredits,
    long IncomePerTurn, long UpkeepPerTurn, string StartingRecruitmentId, string[] OfficerNames,
    CampaignPersonalityDefinition Personality, string? SecondRecruitmentId=null, string? OriginRecruitmentId=null);
