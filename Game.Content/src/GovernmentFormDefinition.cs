/*
 * Declares the data record for a government form and the checks run against each loaded form.
 * Validate walks every form in the catalog and throws InvalidDataException at the first broken
 * rule, with a message made of the entry's source, its id and a hint giving the allowed values.
 * For each form it checks the effect ranges, counts how many effects differ from neutral, then
 * checks the leanings, the weighted empire names and the limited action. Afterwards it looks up
 * the form id named by each faction and by the custom faction, and requires that only empire-role
 * factions name one.
 */
namespace Game.Content;

using System.Diagnostics.CodeAnalysis;
using System.Linq;

/// <summary>
/// Defines one government form.
/// </summary>
public sealed record GovernmentFormDefinition : IContentDefinition
{
    /// <summary>Stable form id.</summary>
    public required string Id { get; init; }
    /// <summary>Text showing the form name.</summary>
    public required string NameKey { get; init; }
    /// <summary>Text explaining the form.</summary>
    public required string DescriptionKey { get; init; }
    /// <summary>Percent added to empire credit income.</summary>
    public int IncomePercent { get; init; }
    /// <summary>Court stability added each turn.</summary>
    public int StabilityPerTurn { get; init; }
    /// <summary>Settlement growth added each turn.</summary>
    public int GrowthPerTurn { get; init; }
    /// <summary>Settlement loyalty added each turn.</summary>
    public int LoyaltyPerTurn { get; init; }
    /// <summary>Percent of fleet upkeep to charge.</summary>
    public int FleetUpkeepPercent { get; set; } = 100;
    /// <summary>Percent of building cost to charge.</summary>
    public int BuildingCostPercent { get; set; } = 100;
    /// <summary>Percent change to research speed.</summary>
    public int ResearchPercent { get; init; }
    /// <summary>Extra squadron capacity.</summary>
    public int SquadronCapacity { get; init; }
    /// <summary>Credits to begin a reform.</summary>
    public required int ReformCost { get; init; }
    /// <summary>Stability lost when reform begins.</summary>
    public required int ReformStabilityLoss { get; init; }
    /// <summary>Cooldown turns after a reform.</summary>
    public required int ReformCooldownTurns { get; init; }
    /// <summary>Weighted form profile.</summary>
    public GovernmentLeaningDefinition[] Leanings { get; set; } = System.Array.Empty<GovernmentLeaningDefinition>();
    /// <summary>Weighted names that may be drawn for an empire of this form, at most sixteen.</summary>
    public GovernmentNameDefinition[] EmpireNames { get; set; } = System.Array.Empty<GovernmentNameDefinition>();
    /// <summary>Limited action for this form.</summary>
    public required GovernmentActionDefinition Action { get; init; }
}

internal static class GovernmentFormRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.GovernmentForms.Entries)
        {
            var definition = entry.Definition;
            // The source label combines where the entry came from with its id, so every error
            // points to one definition; nested parts append a suffix such as " action".
            var source = entry.Source + " [" + definition.Id + "]";
            content.RequireText(definition.NameKey, source);
            content.RequireText(definition.DescriptionKey, source);
            Require(definition.IncomePercent >= -50 && definition.IncomePercent <= 50 &&
                    definition.StabilityPerTurn >= -10 && definition.StabilityPerTurn <= 10 &&
                    definition.GrowthPerTurn >= -10 && definition.GrowthPerTurn <= 10 &&
                    definition.LoyaltyPerTurn >= -10 && definition.LoyaltyPerTurn <= 10 &&
                    definition.FleetUpkeepPercent >= 50 && definition.FleetUpkeepPercent <= 200 &&
                    definition.BuildingCostPercent >= 50 && definition.BuildingCostPercent <= 200 &&
                    definition.ResearchPercent >= -50 && definition.ResearchPercent <= 100 &&
                    definition.SquadronCapacity >= 0 && definition.SquadronCapacity <= 50, source,
                "Use income -50 to 50, stability, growth and loyalty -10 to 10, cost percents 50 to 200, researchPercent -50 to 100, and squadronCapacity 0 to 50.");
            // Each effect counts as 1 when it differs from its neutral value, which is 0 for most
            // and 100 for the two cost percents. For example, IncomePercent 10 with
            // FleetUpkeepPercent 80 gives 2 and passes. Adding ResearchPercent 5 gives 3, and a
            // fourth effect gives 4 and fails.
            var effects = (definition.IncomePercent != 0 ? 1 : 0) + (definition.StabilityPerTurn != 0 ? 1 : 0) +
                          (definition.GrowthPerTurn != 0 ? 1 : 0) + (definition.LoyaltyPerTurn != 0 ? 1 : 0) +
                          (definition.FleetUpkeepPercent != 100 ? 1 : 0) + (definition.BuildingCostPercent != 100 ? 1 : 0) +
                          (definition.ResearchPercent != 0 ? 1 : 0) + (definition.SquadronCapacity != 0 ? 1 : 0);
            Require(effects >= 2 && effects <= 3, source, "Give each government form two or three effects.");
            Require(definition.ReformCost >= 0 && definition.ReformCost <= 1000000 &&
                    definition.ReformStabilityLoss >= 0 && definition.ReformStabilityLoss <= 100 &&
                    definition.ReformCooldownTurns >= 1 && definition.ReformCooldownTurns <= 200, source,
                "Use reformCost 0 to 1000000, reformStabilityLoss 0 to 100 and reformCooldownTurns 1 to 200.");
            Require(Leanings(definition.Leanings), source, "Use at most one leaning for each personality trait and each ethic, weights -10 to 10.");
            // Because of the null check here, the null-forgiving operator in the loop below does
            // not hide a null. Every name must also be non-null with a weight from 1 to 100.
            Require(definition.EmpireNames is not null && definition.EmpireNames.Length <= 16 &&
                    definition.EmpireNames.All(name => name is not null && name.Weight >= 1 && name.Weight <= 100), source,
                "Give at most 16 empireNames, each with weight 1 to 100.");
            foreach (var name in definition.EmpireNames!)
            {
                content.RequireText(name.NameKey, source + " empireNames");
                // The text has already been required above, so this lookup works on a key that
                // exists. The check below uses ordinal matching, so the placeholders must appear
                // exactly as written, with matching case.
                var text = content.GetText(name.NameKey);
                Require(text.Contains("{place}", System.StringComparison.Ordinal) || text.Contains("{family}", System.StringComparison.Ordinal),
                    source + " empireNames", "Text '" + name.NameKey + "' needs {place} or {family}.");
                Require(Leanings(name.Leanings), source + " empireNames [" + name.NameKey + "]",
                    "Use at most one leaning for each personality trait and each ethic, weights -10 to 10.");
            }
            var action = definition.Action;
            // Require is marked DoesNotReturnIf(false), so the compiler treats action as non-null
            // from here on and the following member accesses raise no nullable warning.
            Require(action is not null, source, "Give each government form an action.");
            content.RequireText(action.NameKey, source + " action");
            content.RequireText(action.DescriptionKey, source + " action");
            // Every field is bounded here. Costs and credits cannot be negative, and the cooldown
            // must be at least one turn.
            Require(action.CreditsCost >= 0 && action.CreditsCost <= 1000000 &&
                    action.CreditsPerSettlement >= 0 && action.CreditsPerSettlement <= 100000 &&
                    action.StabilityChange >= -50 && action.StabilityChange <= 50 &&
                    action.GrowthChange >= -200 && action.GrowthChange <= 200 &&
                    action.LoyaltyChange >= -50 && action.LoyaltyChange <= 50 &&
                    action.ResearchTurns >= 0 && action.ResearchTurns <= 20 &&
                    action.CooldownTurns >= 1 && action.CooldownTurns <= 200, source + " action",
                "Use bounded credits, stability, growth, loyalty and research values, and cooldownTurns 1 to 200.");
            // This runs after the range check, so a gain means at least one strictly positive
            // value. An action with only a CreditsCost, or with only negative changes, is
            // rejected.
            Require(action.CreditsPerSettlement > 0 || action.StabilityChange > 0 || action.GrowthChange > 0 ||
                    action.LoyaltyChange > 0 || action.ResearchTurns > 0, source + " action", "Give the action at least one gain.");
        }
        foreach (var entry in content.Factions.Entries)
        {
            var formId = entry.Definition.GovernmentFormId;
            // A faction with no form id is allowed and skipped. The role check below applies only
            // to factions that name a form.
            if (formId is null) continue;
            // The result of Find is discarded. The call is made only for the lookup and the source
            // label passed to it.
            content.GovernmentForms.Find(formId, entry.Source + " [" + entry.Definition.Id + "] governmentFormId");
            Require(entry.Definition.Role == FactionRole.Empire, entry.Source + " [" + entry.Definition.Id + "]", "Only an ordinary empire has a government form.");
        }
        // The custom faction is optional. If it is null, or has no form id, nothing is checked.
        var customFormId = content.CustomFaction?.GovernmentFormId;
        if (customFormId is not null) content.GovernmentForms.Find(customFormId, "custom faction governmentFormId");
    }

    /// <summary>
    /// Used for both form leanings and empire-name leanings. Returns true only when the array is
    /// non-null, has at most eleven entries, has no null entry, uses only traits or ethics with
    /// weights from -10 to 10, and repeats no trait.
    /// </summary>
    internal static bool Leanings(GovernmentLeaningDefinition[] leanings)
    {
        // Any stops at the first null element, before its Trait is read. This keeps the Select
        // below safe, because it runs only once every element is known to be non-null.
        if (leanings is null || leanings.Length > 11 || leanings.Any(leaning =>
                leaning is null || (!PersonalityAxisValues.IsTrait(leaning.Trait) && !PersonalityAxisValues.IsEthic(leaning.Trait)) || leaning.Weight is < -10 or > 10))
            return false;
        // Duplicates are found by comparing the count of distinct traits with the length. For
        // example, two leanings that both use the same trait with weights 3 and -2 give a distinct
        // count of 1 against a length of 2, so the check fails.
        return leanings.Select(leaning => leaning.Trait).Distinct().Count() == leanings.Length;
    }

    private static void Require([DoesNotReturnIf(false)] bool condition, string source, string repair)
    {
        // The message joins the source label and the repair hint with a colon.
        if (!condition) throw new System.IO.InvalidDataException(source + ": " + repair);
    }
}
