using System.IO;

namespace Game.Content;

/// <summary>
///     Applies a New Game setup's victory settings to the campaign's victory definition: which of
///     the enabled targets the campaign's conditions accept, and a target percent over those enabled.
/// </summary>
public static class VictorySetup
{
    /// <summary>
    ///     The least victory target percent <see cref="Apply" /> accepts.
    /// </summary>
    public const int LeastTargetPercent = 10;

    /// <summary>
    ///     The most victory target percent <see cref="Apply" /> accepts.
    /// </summary>
    public const int MostTargetPercent = 1000;

    /// <summary>
    ///     Returns <paramref name="campaign" /> with its goals enabled per <paramref name="setup" />,
    ///     each enabled target scaled by the setup's target percent — an exception on a setup
    ///     without victory settings, or a target percent outside
    ///     <see cref="LeastTargetPercent" /> to <see cref="MostTargetPercent" />.
    /// </summary>
    public static CampaignDefinition Apply(ContentCatalog content, CampaignDefinition campaign, GameSetup setup)
    {
        ArgumentNullException.ThrowIfNull(content);
        ArgumentNullException.ThrowIfNull(campaign);
        ArgumentNullException.ThrowIfNull(setup);

        VictorySettings? settings = setup.Victory;

        if (settings is null)
        {
            throw new InvalidDataException(
                $"Campaign '{campaign.Id}': the setup needs victory settings.");
        }

        // Checked before any goal is read, so an out-of-range percent never yields a partly scaled
        // campaign.
        if (settings.TargetPercent is < LeastTargetPercent or > MostTargetPercent)
        {
            throw new InvalidDataException(
                $"Campaign '{campaign.Id}': the victory targetPercent must be from " +
                $"{LeastTargetPercent} to {MostTargetPercent}.");
        }

        CampaignGoalDefinition goals = campaign.Goals;
        int percent = settings.TargetPercent;

        // A goal stays on only when both the definition and the setup enable it; the setup can
        // turn goals off but never on.
        bool development = goals.DevelopmentEnabled && settings.Development;
        bool diplomacy = goals.DiplomacyEnabled && settings.Diplomacy;
        bool territory = goals.TerritoryEnabled && settings.Territory;
        bool research = goals.ResearchEnabled && settings.Research;

        // The goals as a whole fall off when no single goal survives, so a campaign is not left
        // enabled with nothing to win by.
        return campaign with
        {
            Goals = goals with
            {
                Enabled = goals.Enabled && (development || diplomacy || territory || research),
                DevelopmentEnabled = development,
                DiplomacyEnabled = diplomacy,
                TerritoryEnabled = territory,
                ResearchEnabled = research,
                DevelopedWorlds = Scale(goals.DevelopedWorlds, 1, 100, percent),
                DevelopedWorldPercent = Scale(goals.DevelopedWorldPercent, percent),
                SurplusIncomePerTurn = Scale(goals.SurplusIncomePerTurn, 1, 1000000, percent),
                SurplusIncomePercent = Scale(goals.SurplusIncomePercent, percent),
                DevelopmentResearchPercent = Scale(goals.DevelopmentResearchPercent, 1, 100, percent),
                DiplomacyWorldPercent = Scale(goals.DiplomacyWorldPercent, 1, 100, percent),
                TerritoryWorldPercent = Scale(goals.TerritoryWorldPercent, 1, 100, percent),
                ResearchPercent = Scale(goals.ResearchPercent, 1, 100, percent)
            }
        };
    }

    /// <summary>
    /// Widened to long so a large value times a percent up to 1000 cannot overflow before clamping.
    /// Division truncates, so 5 at 10% gives 0, which is then raised to the least of 1.
    /// </summary>
    private static int Scale(int value, int least, int most, int percent) =>
        (int)Math.Clamp((long)value * percent / 100, least, most);

    /// <summary>
    /// A zero target stays zero instead of being raised to 1, so a share the definition leaves at
    /// zero stays unused at any percent.
    /// </summary>
    private static int Scale(int value, int percent) =>
        value == 0 ? 0 : Scale(value, 1, 100, percent);
}
