using System.Text.Json;

namespace Game.Content;

/// <summary>Optional treaty, research, development, or territorial victory.</summary>
public sealed record CampaignGoalDefinition
{
    /// <summary>
    /// Defaults to true, so a goals block that omits it counts as enabled.
    /// </summary>
    public bool Enabled { get; set; } = true;

    /// <summary>Developed worlds the country must hold.</summary>
    public int DevelopedWorlds { get; set; } = 2;

    /// <summary>Alternative percentage of its current worlds.</summary>
    public int DevelopedWorldPercent { get; set; } = 8;

    /// <summary>Settlement level a qualifying world must reach.</summary>
    public int DevelopmentLevel { get; set; } = 3;

    /// <summary>Minimum world stability 1-100.</summary>
    public int DevelopmentStability { get; set; } = 75;

    /// <summary>Direct local economic buildings the country must own.</summary>
    public int EconomicBuildings { get; set; } = 8;

    /// <summary>Alternative economic buildings per qualifying world.</summary>
    public int EconomicBuildingsPerDevelopedWorld { get; set; } = 3;

    /// <summary>Net income the country must maintain each turn.</summary>
    public int SurplusIncomePerTurn { get; set; } = 100;

    /// <summary>Alternative percentage of its monthly spending capacity.</summary>
    public int SurplusIncomePercent { get; set; } = 20;

    /// <summary>
    /// Validated from 1 to 100.
    /// </summary>
    public int DevelopmentResearchPercent { get; set; } = 35;

    /// <summary>Consecutive turns the development target must be held.</summary>
    public int DevelopmentHoldTurns { get; set; } = 10;

    /// <summary>Realm percentage connected by qualifying defensive treaties.</summary>
    public int AlliedRealmPercent { get; set; } = 60;

    /// <summary>At least this many live polities must be allied.</summary>
    public int MinimumAllies { get; set; } = 2;

    /// <summary>Turns a defensive treaty remains active.</summary>
    public int TreatyTurns { get; set; } = 12;

    /// <summary>Percentage of current polities covered by defensive treaties.</summary>
    public int DiplomacyWorldPercent { get; set; } = 40;

    /// <summary>Consecutive treaty turns that must be held.</summary>
    public int DiplomacyHoldTurns { get; set; } = 6;

    /// <summary>
    /// Validated from 1 to 100, so territory needs at least one percent of worlds.
    /// </summary>
    public int TerritoryWorldPercent { get; set; } = 35;

    /// <summary>Consecutive turns the percentage must be held.</summary>
    public int TerritoryHoldTurns { get; set; } = 8;

    /// <summary>Percentage of research fields that must reach the depth.</summary>
    public int ResearchPercent { get; set; } = 70;

    /// <summary>Achievement level a field must reach toward victory.</summary>
    public int AdvancedResearchDepth { get; set; } = 3;

    /// <summary>Research fields that must reach that depth.</summary>
    public int AdvancedResearchGoals { get; set; } = 2;

    /// <summary>Consecutive research turns that must be held.</summary>
    public int ResearchHoldTurns { get; set; } = 5;

    /// <summary>
    /// Validated from 0 to 100.
    /// </summary>
    public int AiGoalBonus { get; set; } = 40;

    /// <summary>
    /// These flags are not read by the validation here. Only Enabled gates the settlement level
    /// check.
    /// </summary>
    public bool DevelopmentEnabled { get; set; } = true;
    public bool DiplomacyEnabled { get; set; } = true;
    public bool TerritoryEnabled { get; set; } = true;
    public bool ResearchEnabled { get; set; } = true;
}

internal static class CampaignGoalRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
        {
            CampaignGoalDefinition? goals = entry.Definition.Goals;
            string source = entry.Source + " [" + entry.Definition.Id + "] goals";

            // Goals must always be present. Disabling them still needs a block that sets enabled
            // to false.
            if (goals is null)
            {
                throw new InvalidDataException(
                    source + ": supply campaign goal rules, or set enabled to false.");
            }

            // Every range below is checked even when Enabled is false, so a disabled block must
            // still hold valid values. The first bad field throws and hides any later ones.
            Range(goals.DevelopedWorlds, 1, 100, source, "developedWorlds");
            Range(goals.DevelopmentLevel, 1, 20, source, "developmentLevel");
            Range(
                goals.DevelopmentStability, 1, 100, source,
                "developmentStability");
            Range(
                goals.EconomicBuildings, 1, 1_000, source,
                "economicBuildings");
            Range(
                goals.SurplusIncomePerTurn, 1, 1_000_000, source,
                "surplusIncomePerTurn");
            // The alternative percentages accept 0 here, unlike the direct targets above, which
            // need at least 1.
            Range(
                goals.DevelopedWorldPercent, 0, 100, source,
                "developedWorldPercent");
            Range(
                goals.EconomicBuildingsPerDevelopedWorld, 0, 100, source,
                "economicBuildingsPerDevelopedWorld");
            Range(
                goals.SurplusIncomePercent, 0, 100, source,
                "surplusIncomePercent");
            Range(
                goals.DevelopmentResearchPercent, 1, 100, source,
                "developmentResearchPercent");
            Range(
                goals.AlliedRealmPercent, 1, 100, source,
                "alliedRealmPercent");
            Range(
                goals.MinimumAllies, 1, 100, source,
                "minimumAllies");
            Range(goals.TreatyTurns, 1, 100, source, "treatyTurns");
            Range(
                goals.DiplomacyWorldPercent, 1, 100, source,
                "diplomacyWorldPercent");
            Range(
                goals.TerritoryWorldPercent, 1, 100, source,
                "territoryWorldPercent");
            Range(
                goals.ResearchPercent, 1, 100, source,
                "researchPercent");
            Range(
                goals.AdvancedResearchDepth, 1, 100, source,
                "advancedResearchDepth");
            Range(
                goals.AdvancedResearchGoals, 1, 100, source,
                "advancedResearchGoals");
            Range(
                goals.DevelopmentHoldTurns, 1, 100, source,
                "developmentHoldTurns");
            Range(
                goals.DiplomacyHoldTurns, 1, 100, source,
                "diplomacyHoldTurns");
            Range(
                goals.TerritoryHoldTurns, 1, 100, source,
                "territoryHoldTurns");
            Range(
                goals.ResearchHoldTurns, 1, 100, source,
                "researchHoldTurns");
            // 0 is allowed, unlike the hold turns and the other goal percentages.
            Range(goals.AiGoalBonus, 0, 100, source, "aiGoalBonus");

            // DevelopmentLevel is checked as an index into Development.Levels, so it must be below
            // the array length: with 4 levels only 1 to 3 pass. The check is skipped when goals
            // are disabled or the campaign has no development data.
            if (goals.Enabled && entry.Definition.Development is not null &&
                goals.DevelopmentLevel >= entry.Definition.Development.Levels.Length)
            {
                throw new InvalidDataException(
                    source + ".developmentLevel: use an existing settlement level index.");
            }
        }
    }

    /// <summary>
    /// Both bounds are inclusive: Range(0, 0, 100, ...) passes and Range(101, 0, 100, ...) throws.
    /// </summary>
    private static void Range(
        int value, int minimum, int maximum, string source, string field)
    {
        if (value < minimum || value > maximum)
        {
            throw new InvalidDataException(
                source + "." + field + ": use a value from " + minimum + " to " + maximum + ".");
        }
    }
}
