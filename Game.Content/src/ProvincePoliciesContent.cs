/*
 * Checks loaded province policy content and throws InvalidDataException at the first problem, with
 * a message of the form "source: repair hint". It covers three things in order: each policy's text
 * keys and numeric ranges, each character's policy preferences, and each non-template campaign's
 * policy list. Policy ids in the last two are looked up through ProvincePolicies.Find.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// One province policy as read from content; Validate below bounds its numeric fields.
/// </summary>
public sealed record ProvincePolicyDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public int EnactmentCost { get; init; }
    public int CreditsPerSettlement { get; init; }
    public int GrowthPerTurn { get; init; }
    public int StabilityPerTurn { get; init; }
    public int ProductionPercent { get; init; }
    public bool StopsGrowth { get; init; }
    public bool RequiresFleet { get; init; }
    public bool RequiresProduction { get; init; }
}

internal static class ProvincePolicyRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.ProvincePolicies.Entries)
        {
            var policy = entry.Definition;
            // The policy id is appended so one file holding several policies still names the
            // failing entry.
            var source = entry.Source + " [" + policy.Id + "]";
            content.RequireText(policy.NameKey, source);
            content.RequireText(policy.DescriptionKey, source);
            // All range checks share one message, so a GrowthPerTurn of 25 fails with the same
            // hint as an over-large cost.
            Require(policy.EnactmentCost is >= 0 and <= 1_000_000
                && policy.CreditsPerSettlement is >= 0 and <= 100_000
                && policy.GrowthPerTurn is >= -20 and <= 20
                && policy.StabilityPerTurn is >= -20 and <= 20
                && policy.ProductionPercent is >= -100 and <= 200,
                source,
                "Use bounded policy costs, growth, stability, and production percentages.");
        }

        foreach (var entry in content.Characters.Entries)
        {
            var rows = entry.Definition.PolicyPreferences;
            // After this call the compiler treats rows as non-null because of DoesNotReturnIf, and
            // an empty array passes.
            Require(rows is not null, entry.Source, "Supply policyPreferences or an empty array.");
            // Tracks ids for this character only, with case-sensitive matching; Add returns false
            // on a repeat, so a second row with the same PolicyId fails.
            var ids = new HashSet<string>(StringComparer.Ordinal);
            foreach (var row in rows!)
            {
                Require(row is not null, entry.Source, "Policy preferences cannot be null.");
                content.ProvincePolicies.Find(row.PolicyId, entry.Source + " policyPreferences");
                Require(ids.Add(row.PolicyId)
                    && row.LoyaltyPerTurn is >= -20 and <= 20,
                    entry.Source,
                    "Use unique policy preferences and loyaltyPerTurn from -20 to 20.");
            }
        }

        foreach (var entry in content.Campaigns.Entries)
        {
            var campaign = entry.Definition;
            // Template campaigns are skipped entirely, so they may omit PolicyIds.
            if (SandboxRules.IsTemplate(campaign)) continue;
            // Duplicates are found by comparing the ordinal distinct count with the length; for
            // example, ["a","a"] gives 1 against 2.
            Require(campaign.PolicyIds is not null
                && campaign.PolicyIds.Length <= 32
                && campaign.PolicyIds.Distinct(StringComparer.Ordinal).Count() == campaign.PolicyIds.Length,
                entry.Source,
                "Supply at most 32 unique policyIds or an empty array.");
            // An empty list needs nothing more, while a non-empty one requires Development to be
            // set and at least one province.
            Require(campaign.PolicyIds.Length == 0
                || (campaign.Development is not null && campaign.Provinces.Length > 0),
                entry.Source,
                "Province policies need settlement development and provinces.");
            foreach (var id in campaign.PolicyIds)
                content.ProvincePolicies.Find(id, entry.Source + " policyIds");
        }
    }

    /// <summary>
    /// The attribute tells flow analysis that execution continues only when condition is true.
    /// </summary>
    private static void Require([System.Diagnostics.CodeAnalysis.DoesNotReturnIf(false)] bool condition, string source, string repair)
    {
        if (!condition) throw new InvalidDataException(source + ": " + repair);
    }
}
