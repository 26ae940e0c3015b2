/*
 * Office content records and the load-time checks on them. Validate first requires each office's
 * name and description keys through the catalog and bounds every numeric field. It then skips
 * template campaigns and requires each other campaign's officeIds to be non-null, at most eight
 * long and free of ordinal duplicates. A non-empty list also needs characters and development, and
 * each id is passed to the office collection's Find with a source label. A failed Require throws
 * InvalidDataException with the source and a repair hint.
 */
namespace Game.Content;

public sealed record GovernmentOfficeDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public int AppointmentCost { get; init; }
    public int SalaryPerTurn { get; init; }
    public int IncomePercent { get; init; }
    public int GovernorIncomeSharePercent { get; init; }
    public int SupportedPolicyUpkeepPercent { get; init; }
    public int OpposedPolicyUpkeepPercent { get; init; }
    public int LoyaltyPerTurn { get; init; }
    public int DismissalLoyaltyCost { get; init; }
}

internal static class GovernmentOfficeRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<GovernmentOfficeDefinition> entry in content.GovernmentOffices.Entries)
        {
            GovernmentOfficeDefinition definition = entry.Definition;
            // Tags errors with the office id; for example, source "a.json" and id "mayor" give
            // "a.json [mayor]".
            string source = entry.Source + " [" + definition.Id + "]";
            content.RequireText(definition.NameKey, source);
            content.RequireText(definition.DescriptionKey, source);
            // Supported upkeep may only be zero or negative, down to -75, and opposed upkeep only
            // zero up to 100; loyalty per turn spans -10 to 10.
            Require(
                definition.AppointmentCost is >= 0 and <= 1_000_000
                && definition.SalaryPerTurn is >= 0 and <= 100_000
                && definition.IncomePercent is >= 0 and <= 100
                && definition.GovernorIncomeSharePercent is >= 0 and <= 100
                && definition.SupportedPolicyUpkeepPercent is >= -75 and <= 0
                && definition.OpposedPolicyUpkeepPercent is >= 0 and <= 100
                && definition.LoyaltyPerTurn is >= -10 and <= 10
                && definition.DismissalLoyaltyCost is >= 0 and <= 100,
                source,
                "Use bounded office costs, income, policy upkeep, loyalty, and dismissal values.");
        }

        foreach (ContentEntry<CampaignDefinition> campaign in content.Campaigns.Entries)
        {
            if (SandboxRules.IsTemplate(campaign.Definition))
            {
                continue;
            }

            // Require throws on false, so a null officeIds stops here and never reaches the Length
            // read below.
            Require(
                campaign.Definition.OfficeIds is not null
                && campaign.Definition.OfficeIds.Length <= 8
                && campaign.Definition.OfficeIds.Distinct(StringComparer.Ordinal).Count()
                    == campaign.Definition.OfficeIds.Length,
                campaign.Source,
                "Supply at most eight unique officeIds or an empty array.");
            // && binds tighter than ||, so this passes for an empty list, or for non-empty
            // characters plus non-null development.
            Require(
                campaign.Definition.OfficeIds.Length == 0
                || campaign.Definition.CharacterIds.Length != 0 && campaign.Definition.Development is not null,
                campaign.Source,
                "Government offices need characters and settlement development.");
            foreach (string id in campaign.Definition.OfficeIds)
            {
                content.GovernmentOffices.Find(id, campaign.Source + " officeIds");
            }
        }
    }

    /// <summary>
    /// DoesNotReturnIf(false) lets nullable analysis treat the condition as true after each call.
    /// </summary>
    private static void Require(
        [System.Diagnostics.CodeAnalysis.DoesNotReturnIf(false)] bool condition,
        string source,
        string repair)
    {
        if (!condition)
        {
            throw new InvalidDataException(source + ": " + repair);
        }
    }
}
