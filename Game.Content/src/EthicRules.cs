/*
 * Declares the ethics content records and validates every loaded ethics entry. Validate walks each
 * entry in order and requires the fixed campaign id, exactly one definition per axis, and numeric
 * settings within their ranges. It then passes every text key and blocked policy id to the
 * catalog's lookups. It then checks any custom faction's positions against the point budget of the
 * rules returned by EthicGeneration.Rules. A failed Require throws InvalidDataException with the
 * entry's source, its id and a repair hint, so validation stops at the first failed check.
 */
using System.Globalization;
using System.IO;

namespace Game.Content;

/// <summary>
/// How faction ethics influence their characteristics: the axes a faction takes positions on,
/// the point budget for those positions and the percentages that scale their effects.
/// </summary>
public sealed record EthicRulesDefinition : IContentDefinition
{
    public const string CampaignId = "twspace.ethics.campaign";
    public required string Id { get; init; }
    public required EthicAxisDefinition[] Axes { get; init; }
    public int PointBudget { get; set; } = 3;
    public int StrongPercent { get; set; } = 45;
    public required string NoneNameKey { get; init; }
    public int OpennessFrictionPercent { get; set; } = 25;
    public int LeaderSpreadPercent { get; set; } = 20;
    public int RivalPercent { get; set; } = 50;
    public int PricePercent { get; set; } = 50;
}

public sealed record EthicShiftDefinition
{
    public required FactionPersonalityAxis Target { get; init; }
    public required int PerPoint { get; init; }
}

public sealed record EthicViewRulesDefinition
{
    public bool AllowsRazing { get; set; } = true;
    public bool AllowsSubjugation { get; set; } = true;
    public bool AllowsForcedContact { get; set; } = true;
    public string[] BlockedPolicyIds { get; set; } = [];
    public int IncomePercent { get; init; }
    public int ResearchPercent { get; init; }
}

internal static class EthicRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.Ethics.Entries)
        {
            var rules = entry.Definition;
            // This label prefixes every error message, so a failure names both the file it came
            // from and the entry id.
            var source = entry.Source + " [" + rules.Id + "]";
            Require(rules.Id == EthicRulesDefinition.CampaignId, source, "Use the id 'twspace.ethics.campaign'.");
            // Matching the length and the distinct count together rejects duplicates: Authority
            // listed twice plus two other axes gives length 4 but only 3 distinct values.
            Require(rules.Axes is not null && rules.Axes.Length == EthicPositions.Axes.Length &&
                rules.Axes.Select(axis => axis?.Axis).Distinct().Count() == EthicPositions.Axes.Length, source,
                "Define each ethic axis once: Authority, Militancy, Openness and Belief.");
            Require(rules.PointBudget is >= 1 and <= 8 && rules.StrongPercent is >= 0 and <= 100 &&
                rules.OpennessFrictionPercent is >= 0 and <= 50 && rules.LeaderSpreadPercent is >= 0 and <= 100 &&
                rules.RivalPercent is >= 0 and <= 200 && rules.PricePercent is >= 0 and <= 200, source,
                "Use pointBudget 1–8, strongPercent 0–100, opennessFrictionPercent 0–50, leaderSpreadPercent 0–100, rivalPercent and pricePercent 0–200.");
            content.RequireText(rules.NoneNameKey, source);
            // This loop runs only after the check above has guaranteed that Axes is non-null.
            foreach (var axis in rules.Axes)
            {
                foreach (var key in new[]
                         {
                             axis.NameKey, axis.PositiveNameKey, axis.StrongPositiveNameKey, axis.NegativeNameKey,
                             axis.StrongNegativeNameKey, axis.PositiveDescriptionKey, axis.NegativeDescriptionKey
                         })
                {
                    content.RequireText(key, source);
                }
                Require(axis.AgreementOpinion is >= 0 and <= 30 && axis.OwnOpinion is >= -20 and <= 20, source,
                    $"Axis {axis.Axis}: use agreementOpinion 0–30 and ownOpinion -20–20.");
                // A shift target must be a defined enum value that IsEthic rejects, and each
                // target may appear only once per axis.
                Require(axis.Shifts is not null && axis.Shifts.All(shift => shift is not null &&
                    !PersonalityAxisValues.IsEthic(shift.Target) && Enum.IsDefined(shift.Target) &&
                    shift.PerPoint is >= -40 and <= 40) && axis.Shifts.Select(shift => shift.Target).Distinct().Count() == axis.Shifts.Length, source,
                    $"Axis {axis.Axis}: each shift needs a trait or plan weight, once, with perPoint from -40 to 40.");
                // Positive and negative views share one rule set; a null view fails Require before
                // its BlockedPolicyIds are read.
                foreach (var view in new[] { axis.PositiveRules, axis.NegativeRules })
                {
                    Require(view is not null && view.IncomePercent is >= -15 and <= 15 &&
                        view.ResearchPercent is >= -15 and <= 25, source,
                        $"Axis {axis.Axis}: use view incomePercent -15–15 and researchPercent -15–25.");
                    foreach (var policyId in view.BlockedPolicyIds)
                        content.ProvincePolicies.Find(policyId, source + " blockedPolicyIds");
                }
            }
        }

        // The budget check is skipped when the custom faction has no ethics or no rules are
        // returned.
        if (content.CustomFaction?.Ethics is { } ethics &&
            EthicGeneration.Rules(content) is { } ethicRules)
        {
            Require(ethics.IsValid(ethicRules.PointBudget), "custom faction ethics",
                "Use positions from -2 to 2 and at most " + ethicRules.PointBudget.ToString(CultureInfo.InvariantCulture) + " ethic points.");
        }
    }

    /// <summary>
    /// DoesNotReturnIf(false) lets nullable analysis treat the condition as true after each call,
    /// which allows the loops above to use the checked values without null warnings.
    /// </summary>
    static void Require([System.Diagnostics.CodeAnalysis.DoesNotReturnIf(false)] bool condition, string source, string repair)
    {
        if (!condition) throw new InvalidDataException(source + ": " + repair);
    }
}
