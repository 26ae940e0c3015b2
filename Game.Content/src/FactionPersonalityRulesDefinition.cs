/*
 * Validates every faction personality rule set in the catalog and throws InvalidDataException at
 * the first breach. Validate first looks up the campaign set, then takes each entry through
 * Voices, Archetypes, Stances and Insight, then its memories and two limits. Voices returns the
 * set of voice ids, which Archetypes needs to check voice references, so the two must run in that
 * order. Every check goes through Require, which joins the entry's source label to a repair hint.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Game.Content;

/// <summary>Validates the faction personality rule sets.</summary>
internal static class FactionPersonalityRules
{
    /// <summary>Checks every personality rule set for complete, bounded data.</summary>
    internal static void Validate(ContentCatalog content)
    {
        // The returned value is discarded; only the lookup of the campaign set matters here.
        content.FactionPersonalities.Find("twspace.personalities.campaign", "faction personalities");
        foreach (var entry in content.FactionPersonalities.Entries) {
            var rules = entry.Definition;
            var source = entry.Source + " [" + rules.Id + "]";
            // The id set returned here is the only way Archetypes learns which voices exist.
            var voices = Voices(content, rules, source);
            Archetypes(content, rules, voices, source);
            Stances(rules.Stances, source);
            Insight(content, rules.Insight, source);
            // Because Require is marked DoesNotReturnIf(false), passing this check guarantees
            // Memories is non-null for the loop below; an empty array passes.
            Require(rules.Memories is not null && rules.Memories.Length <= 64, source, "Supply at most 64 memories or an empty array.");
            var memories = new HashSet<string>(StringComparer.Ordinal);
            foreach (var memory in rules.Memories) {
                // The && order means Add runs only after the null and blank-name checks, so blank
                // names never enter the set; a second memory with the same name makes Add return
                // false and throws.
                Require(memory is not null && !string.IsNullOrWhiteSpace(memory.Memory) && memories.Add(memory.Memory) && memory.Tone is >= -1 and <= 1,
                    source, "Use unique memory names and a tone of -1, 0 or 1.");
                content.RequireText(memory.TextKey, source);
            }
            Require(rules.LeaderDifference is >= 1 and <= 100 && rules.OpinionCauseLimit is >= 1 and <= 32,
                source, "Use leaderDifference from 1 to 100 and opinionCauseLimit from 1 to 32.");
        }
    }

    /// <summary>
    /// Checks each voice and returns the ordinal set of voice ids for Archetypes.
    /// </summary>
    private static HashSet<string> Voices(ContentCatalog content, FactionPersonalityRulesDefinition rules, string source)
    {
        Require(rules.Voices is not null && rules.Voices.Length is >= 1 and <= 16, source, "Supply 1 to 16 voices.");
        var ids = new HashSet<string>(StringComparer.Ordinal);
        foreach (var voice in rules.Voices) {
            Require(voice is not null && voice.Lines is not null, source, "Voices and their lines cannot be null.");
            ContentRules.RequireId(voice.Id, source, "voice id");
            Require(ids.Add(voice.Id), source, "Voice '" + voice.Id + "' occurs twice. Remove the duplicate.");
            // Each voice needs exactly one line per situation: two lines for one situation give
            // count 2, a missing one gives 0, and both throw. Every line is rechecked once per
            // situation, but its text keys are checked only under its own situation, so once.
            foreach (var situation in Enum.GetValues<FactionVoiceSituation>()) {
                var count = 0;
                foreach (var line in voice.Lines) {
                    Require(line is not null && Enum.IsDefined(line.Situation) && line.TextKeys is not null && line.TextKeys.Length is >= 1 and <= 8,
                        source, "Voice '" + voice.Id + "' needs 1 to 8 textKeys for each line.");
                    if (line.Situation == situation) {
                        count++;
                        foreach (var key in line.TextKeys)
                            content.RequireText(key, source);
                    }
                }
                Require(count == 1, source, $"Voice '{voice.Id}' needs exactly one '{situation}' line.");
            }
        }
        return ids;
    }

    private static void Archetypes(ContentCatalog content, FactionPersonalityRulesDefinition rules, HashSet<string> voices, string source)
    {
        Require(rules.Archetypes is not null && rules.Archetypes.Length is >= 1 and <= 64, source, "Supply 1 to 64 archetypes.");
        var ids = new HashSet<string>(StringComparer.Ordinal);
        foreach (var archetype in rules.Archetypes) {
            Require(archetype is not null && archetype.Conditions is not null, source, "Archetypes and their conditions cannot be null.");
            ContentRules.RequireId(archetype.Id, source, "archetype id");
            Require(ids.Add(archetype.Id), source, "Archetype '" + archetype.Id + "' occurs twice. Remove the duplicate.");
            // Ordinal comparison, so a voice reference that differs only in case is unknown.
            Require(voices.Contains(archetype.VoiceId), source, $"Archetype '{archetype.Id}' uses unknown voice '{archetype.VoiceId}'.");
            Require(archetype.Priority is >= -1000 and <= 1000, source, "Archetype '" + archetype.Id + "' needs a priority from -1000 to 1000.");
            content.RequireText(archetype.NameKey, source);
            content.RequireText(archetype.DescriptionKey, source);
            Require(archetype.BehaviourKeys is not null && archetype.BehaviourKeys.Length is >= 3 and <= 5,
                source, "Archetype '" + archetype.Id + "' needs 3 to 5 behaviourKeys.");
            foreach (var key in archetype.BehaviourKeys)
                content.RequireText(key, source);
            // An empty conditions array is accepted; a condition with minimum 50 and maximum 40
            // fails.
            foreach (var condition in archetype.Conditions)
                Require(condition is not null && Enum.IsDefined(condition.Axis)
                        && condition.Minimum >= 0 && condition.Maximum <= 200 && condition.Minimum <= condition.Maximum
                        && condition.Weight is >= 0 and <= 10,
                    source, "Archetype '" + archetype.Id + "' needs conditions with 0 <= minimum <= maximum <= 200 and a weight from 0 to 10.");
        }
        // Checked after the loop, so the fallback may name any archetype in the same set, wherever
        // it appears.
        Require(ids.Contains(rules.FallbackArchetypeId), source, "fallbackArchetypeId '" + rules.FallbackArchetypeId + "' is not an archetype.");
    }

    private static void Stances(FactionStanceRulesDefinition stances, string source)
    {
        Require(stances is not null, source, "Supply stances.");
        // A strict chain: 60, 40, 20, 0, -20, -40 passes, while two equal neighbours fail. Only
        // the ends are bounded; the middle values fall between them by the ordering.
        Require(stances.FriendlyDisposition > stances.CordialDisposition
                && stances.CordialDisposition > stances.ReceptiveDisposition
                && stances.ReceptiveDisposition > stances.NeutralDisposition
                && stances.NeutralDisposition > stances.WaryDisposition
                && stances.WaryDisposition > stances.SuspiciousDisposition
                && stances.FriendlyDisposition <= 100
                && stances.SuspiciousDisposition >= -100,
            source, "Put the stance dispositions in descending order, from 100 to -100.");
        // StrongerPercent must exceed 100, so 150 passes and 100 fails.
        Require(stances.StrongerPercent is > 100 and <= 1000
                && stances.DomineeringPride is >= 0 and <= 100
                && stances.ProtectiveLoyalty is >= 0 and <= 100
                && stances.ThreatenedBoldness is >= 0 and <= 100,
            source, "Use strongerPercent from 101 to 1000 and trait limits from 0 to 100.");
    }

    private static void Insight(ContentCatalog content, FactionInsightRulesDefinition insight, string source)
    {
        // An empty contacts array passes; only values outside the enum throw.
        Require(insight is not null && insight.Contacts is not null && insight.Tiers is not null, source, "Supply insight contacts and tiers.");
        foreach (var contact in insight.Contacts)
            Require(Enum.IsDefined(contact), source, "Use known insight contacts.");
        // As with voice situations, each insight level needs exactly one tier; HintKey is
        // optional, but when present it must be known text.
        foreach (var level in Enum.GetValues<FactionInsightLevel>()) {
            var count = 0;
            foreach (var tier in insight.Tiers) {
                Require(tier is not null && Enum.IsDefined(tier.Level) && tier.Facts is not null, source, "Insight tiers and their facts cannot be null.");
                if (tier.Level == level) {
                    count++;
                    foreach (var fact in tier.Facts)
                        Require(Enum.IsDefined(fact), source, "Use known insight facts.");
                    if (tier.HintKey is not null)
                        content.RequireText(tier.HintKey, source);
                }
            }
            Require(count == 1, source, $"Supply exactly one insight tier for '{level}'.");
        }
    }

    /// <summary>
    /// DoesNotReturnIf(false) lets nullable analysis treat values checked in the condition as
    /// non-null after the call returns.
    /// </summary>
    private static void Require([DoesNotReturnIf(false)] bool condition, string source, string repair)
    {
        if (!condition)
            throw new InvalidDataException(source + ": " + repair);
    }
}
