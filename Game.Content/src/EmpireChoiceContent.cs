/*
 * Declares civic and origin choices for empires and checks them against the content catalog.
 * Validate checks every choice's text keys, numeric ranges, policy and recruitment references and
 * cross-kind exclusions, then passes each faction's civic and origin to Pair. Compatible answers
 * the same exclusion question for any two ids. Choose scores the candidates of one kind by leaning
 * fit plus seeded jitter. Fill uses Choose to give sandbox factions a civic, replacing their
 * records in the catalog.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Game.Content;

public sealed record EmpireChoiceDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public required EmpireChoiceKind Kind { get; init; }
    /// <summary>
    /// Leanings feed SandboxGovernment.Fit when EmpireChoiceSelection.Choose scores this choice.
    /// </summary>
    public GovernmentLeaningDefinition[] Leanings { get; set; } = [];
    public FactionDoctrinePreferences Preferences { get; set; } = new();
    public string[] Excludes { get; set; } = [];
    public string[] BlockedPolicyIds { get; set; } = [];
    /// <summary>
    /// Income and research are signed adjustments that default to 0. Validate allows -25 to 25 for
    /// income and -25 to 50 for research.
    /// </summary>
    public int IncomePercent { get; init; }
    public int ResearchPercent { get; init; }
    /// <summary>
    /// These three default to 100, unlike the signed adjustments above, and Validate keeps each
    /// within 80 to 150.
    /// </summary>
    public int FleetUpkeepPercent { get; set; } = 100;
    public int BuildingCostPercent { get; set; } = 100;
    public int ContactProgressPercent { get; set; } = 100;
    /// <summary>
    /// Only an Origin may set StartingCreditsChange, StartingRecruitmentId, ExtraSettlement or
    /// DebtTurns.
    /// </summary>
    public int StartingCreditsChange { get; init; }
    public string? StartingRecruitmentId { get; init; }
    public bool ExtraSettlement { get; init; }
    /// <summary>
    /// DebtCredits and DebtTurns must be both zero or both nonzero. For example, 500 credits with 0
    /// turns is rejected.
    /// </summary>
    public int DebtCredits { get; init; }
    public int DebtTurns { get; init; }
}

public static class EmpireChoiceRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.EmpireChoices.Entries)
        {
            var choice = entry.Definition;
            // Appending the id to the entry's source makes every error message name the choice
            // that failed.
            var source = entry.Source + $" [{choice.Id}]";
            content.RequireText(choice.NameKey, source);
            content.RequireText(choice.DescriptionKey, source);
            // The final clause compares the two zero tests. It fails whenever exactly one of
            // DebtCredits and DebtTurns is zero.
            if (!Enum.IsDefined(choice.Kind) || !GovernmentFormRules.Leanings(choice.Leanings) ||
                choice.IncomePercent is < -25 or > 25 ||
                choice.ResearchPercent is < -25 or > 50 ||
                choice.FleetUpkeepPercent is < 80 or > 150 ||
                choice.BuildingCostPercent is < 80 or > 150 ||
                choice.ContactProgressPercent is < 80 or > 150 ||
                choice.StartingCreditsChange is < -10000 or > 10000 ||
                choice.DebtCredits is < 0 or > 1000 ||
                choice.DebtTurns is < 0 or > 100 ||
                choice.DebtCredits == 0 != (choice.DebtTurns == 0))
                throw new InvalidDataException(
                    $"{source}: correct the choice kind, leanings, percentages or starting obligations.");
            CampaignIdentityRules.Doctrine(choice.Preferences, source);
            foreach (var policy in choice.BlockedPolicyIds)
                content.ProvincePolicies.Find(policy, source + " blockedPolicyIds");
            // An exclusion that names a choice of the same kind is rejected, so exclusions only
            // pair one kind against a different kind.
            foreach (var exclusion in choice.Excludes)
                if (content.EmpireChoices.Find(exclusion, source + " excludes")
                    .Definition.Kind == choice.Kind)
                    throw new InvalidDataException(
                        source + ": excludes must name another choice kind.");
            var unit = choice.StartingRecruitmentId;
            if (unit != null)
            {
                var recruitment = content.Recruitments.Find(
                    unit, source + " startingRecruitmentId").Definition;
                // The starting unit must have an empty FactionIds list and no RequiredResearchId.
                if (recruitment.FactionIds.Length != 0 ||
                    recruitment.RequiredResearchId != null)
                    throw new InvalidDataException(
                        source + ": startingRecruitmentId must be a shared unit " +
                        "without a research requirement.");
            }
            // DebtCredits is not tested here, but the pairing rule above forces it to zero
            // whenever DebtTurns is zero.
            if (choice.Kind != EmpireChoiceKind.Origin &&
                (choice.StartingCreditsChange != 0 ||
                    choice.StartingRecruitmentId != null || choice.ExtraSettlement ||
                    choice.DebtTurns != 0))
                throw new InvalidDataException(
                    source + ": only an origin can change starting assets or debt.");
        }
        // Faction pairings are checked only after every choice has passed the checks above.
        foreach (var faction in content.Factions.Entries)
            Pair(content, faction.Definition.CivicId, faction.Definition.OriginId,
                faction.Source + $" [{faction.Definition.Id}]");
    }

    internal static void Pair(
        ContentCatalog content, string? civic, string? origin, string source)
    {
        // Each slot index doubles as the expected kind's numeric value: the civic goes in slot 0
        // and the origin in slot 1.
        string?[] supplied = [civic, origin];
        for (var index = 0; index < supplied.Length; index++)
            if (supplied[index] is { } id)
            {
                var definition = content.EmpireChoices
                    .Find(id, source + " " + (EmpireChoiceKind)index).Definition;
                if ((int)definition.Kind != index)
                    throw new InvalidDataException(
                        source + ": " + id + " has the wrong choice kind.");
                // Both supplied ids are tested against this choice's Excludes list. For example, a
                // civic that excludes the paired origin throws here.
                foreach (var other in supplied)
                    if (other != null && definition.Excludes.Contains(
                        other, StringComparer.Ordinal))
                        throw new InvalidDataException(
                            source + ": " + id + " excludes " + other +
                            ". Choose a compatible institution.");
            }
    }

    /// <summary>
    /// A null on either side counts as compatible. Exclusion is checked in both directions, so a
    /// list on only one of the two choices is enough to make them incompatible.
    /// </summary>
    public static bool Compatible(
        ContentCatalog content, string? first, string? second) =>
        first == null || second == null ||
        (!content.EmpireChoices[first].Excludes.Contains(
            second, StringComparer.Ordinal) &&
        !content.EmpireChoices[second].Excludes.Contains(
            first, StringComparer.Ordinal));
}

internal static class EmpireChoiceSelection
{
    /// <summary>
    /// Returns null when no choice of the requested kind is compatible with previous.
    /// </summary>
    internal static string? Choose(ContentCatalog content, EmpireChoiceKind kind,
        CampaignPersonalityDefinition profile, int seed, string faction,
        string? previous = null)
    {
        // The random stream is derived from the seed, the faction id and the kind, so each kind
        // draws its own sequence.
        var random = VisualRandom.For(seed, faction, "empire-choice-" + kind);
        string? selected = null;
        // Starting at long.MinValue means the first compatible candidate is always taken.
        var best = long.MinValue;
        foreach (var entry in content.EmpireChoices.Entries)
        {
            var choice = entry.Definition;
            if (choice.Kind != kind ||
                !EmpireChoiceRules.Compatible(content, previous, choice.Id)) continue;
            // Fit is multiplied by 10 before the jitter is added. For example, fits of 7 and 6
            // give 70 and 60, so with Variation below 5 the higher fit always wins. The strict
            // comparison below keeps the earlier entry on a tie.
            var score = SandboxGovernment.Fit(100, choice.Leanings, profile) * 10L +
                random.Next(-profile.Variation, profile.Variation + 1);
            if (score > best) (selected, best) = (choice.Id, score);
        }
        return selected;
    }

    /// <summary>
    /// Gives generated sandbox factions without a civic the one that best fits
    /// their owner's declared personality profile, leaving the named mission
    /// factions unchanged.
    /// </summary>
    internal static void Fill(ContentCatalog content)
    {
        // The loop works on a snapshot of the entries because ReplaceGenerated is called inside
        // it.
        foreach (var entry in content.Factions.Entries.ToArray())
        {
            var faction = entry.Definition;
            if (faction.Role != FactionRole.Sandbox) continue;
            CampaignPersonalityDefinition? profile = null;
            foreach (var campaign in content.Campaigns.Entries)
            {
                // The faction's position in a campaign's FactionIds is the owner index used to
                // match that campaign's AI policy. The first campaign that yields a personality
                // wins.
                var owner = Array.IndexOf(campaign.Definition.FactionIds, faction.Id);
                if (owner < 0) continue;
                profile = campaign.Definition.Ai.FirstOrDefault(policy =>
                    policy.Owner == owner)?.Personality;
                if (profile != null) break;
            }
            // A faction with no matching AI policy falls back to a default personality.
            profile ??= new CampaignPersonalityDefinition();
            // An existing CivicId is kept. The seed is fixed at 0 and no previous choice is
            // passed, so every civic is a candidate.
            var civic = faction.CivicId ??
                Choose(content, EmpireChoiceKind.Civic, profile, 0, faction.Id);
            content.Factions.ReplaceGenerated(faction with
                {
                    CivicId = civic,
                });
        }
    }
}
