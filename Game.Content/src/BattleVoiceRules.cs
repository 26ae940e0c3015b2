/*
 * Checks every battle voice definition in the loaded content and stops at the first broken rule by
 * throwing InvalidDataException, whose message joins the entry's source and id with a repair hint.
 * Each definition is checked in one pass: scalar ranges first, then groups against the cultures of
 * all name sets, voices against groups, factions against groups, characters against voices, and
 * situations against the speaker rule, their line texts and full coverage of the enum. Group and
 * voice ids are collected before factions and characters are checked, because those later steps
 * look them up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Game.Content;

internal static class BattleVoiceRules
{
    /// <summary>
    /// Each entry is labelled as its source followed by its id in brackets, so a message reads like
    /// "source [id]: hint".
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.BattleVoices.Entries)
        {
            Validate(content, entry.Definition, entry.Source + " [" + entry.Definition.Id + "]");
        }
    }

    private static void Validate(ContentCatalog content, BattleVoicesDefinition voices, string source)
    {
        // The folder must be a relative path, and any ".." substring is refused, which also
        // rejects a name such as "a..b".
        Require(!string.IsNullOrWhiteSpace(voices.Folder)
            && !Path.IsPathRooted(voices.Folder)
            && !voices.Folder.Contains("..", StringComparison.Ordinal), source, "Supply 'folder' as a path inside the mod.");
        Require(float.IsFinite(voices.Gain) && voices.Gain is >= 0 and <= 1, source, "Use gain 0-1.");
        Require(voices.Priority is >= 0 and <= 1000, source, "Use priority 0-1000.");
        Require(float.IsFinite(voices.GapSeconds) && voices.GapSeconds is >= 0 and <= 5, source, "Use gapSeconds 0-5.");
        Require(float.IsFinite(voices.WaitSeconds) && voices.WaitSeconds is >= 0 and <= 30, source, "Use waitSeconds 0-30.");
        Require(voices.WaitingLines is >= 1 and <= 16, source, "Use waitingLines 1-16.");
        Require(voices.UnitVoices is >= 1 and <= 8, source, "Use unitVoices 1-8.");
        // Cultures are pooled from every name set, so a group may name a culture from any of them.
        var cultures = content.NameSets.Entries.SelectMany(set => set.Definition.Cultures)
            .Select(culture => culture.Id).ToHashSet(StringComparer.Ordinal);
        var groups = new HashSet<string>(StringComparer.Ordinal);
        // Holds cultures already claimed by a group, so each culture can belong to at most one
        // group; a group with an empty cultureIds list still passes.
        var groupedCultures = new HashSet<string>(StringComparer.Ordinal);
        Require(voices.Groups is { Length: >= 1 and <= 64 }, source, "Supply 1-64 groups.");
        foreach (var group in voices.Groups)
        {
            // A null group yields a null id, which fails the name check and throws before group.Id
            // is read on the next line.
            RequireName(group?.Id, source, "group id");
            Require(groups.Add(group.Id) && group.CultureIds != null, source,
                "Group '" + group.Id + "' occurs twice or has no cultureIds list.");
            foreach (var culture in group.CultureIds)
            {
                Require(cultures.Contains(culture) && groupedCultures.Add(culture), source,
                    $"Group '{group.Id}' names culture '{culture}', which is unknown or in another group. Use a culture of names.json once.");
            }
        }
        Require(groups.Contains(voices.DefaultGroup), source, "defaultGroup '" + voices.DefaultGroup + "' is not a group.");
        // Voices are kept by id so that character entries can be checked against them further
        // down.
        var voiceIds = new Dictionary<string, BattleVoiceDefinition>(StringComparer.Ordinal);
        Require(voices.Voices is { Length: >= 1 and <= 512 }, source, "Supply 1-512 voices.");
        foreach (var voice in voices.Voices)
        {
            RequireName(voice?.Id, source, "voice id");
            Require(voiceIds.TryAdd(voice.Id, voice), source, "Voice '" + voice.Id + "' occurs twice.");
            Require(groups.Contains(voice.Group), source,
                $"Voice '{voice.Id}' names unknown group '{voice.Group}'.");
        }
        // Every declared group needs at least one voice whose group matches it.
        foreach (var group in groups)
        {
            Require(voices.Voices.Any(voice => voice.Group == group), source,
                "Group '" + group + "' has no voice. Add a voice or remove the group.");
        }
        var factions = new HashSet<string>(StringComparer.Ordinal);
        foreach (var faction in voices.Factions)
        {
            // A null faction entry fails here through the null-conditional access, before
            // FactionId is read.
            Require(faction?.Groups is { Length: >= 1 }, source, "Each faction needs at least one group.");
            content.Factions.Find(faction.FactionId, source + " factions");
            Require(factions.Add(faction.FactionId), source, "Faction '" + faction.FactionId + "' occurs twice.");
            foreach (var group in faction.Groups)
            {
                Require(groups.Contains(group), source,
                    $"Faction '{faction.FactionId}' names unknown group '{group}'.");
            }
        }
        var characters = new HashSet<string>(StringComparer.Ordinal);
        foreach (var character in voices.Characters)
        {
            Require(character != null, source, "Characters cannot be null.");
            content.Characters.Find(character.CharacterId, source + " characters");
            Require(characters.Add(character.CharacterId), source,
                "Character '" + character.CharacterId + "' occurs twice.");
            // Characters refer to a voice directly by id, not to a group.
            Require(voiceIds.ContainsKey(character.VoiceId), source,
                $"Character '{character.CharacterId}' names unknown voice '{character.VoiceId}'.");
        }
        var situations = new HashSet<BattleVoiceSituation>();
        // Line ids must be unique across all situations of one definition, not just within a
        // single situation.
        var lineIds = new HashSet<string>(StringComparer.Ordinal);
        foreach (var situation in voices.Situations)
        {
            // The null test comes first so a missing entry throws without being dereferenced, and
            // Enum.IsDefined rejects numeric values that match no member.
            Require(situation != null && Enum.IsDefined(situation.Situation)
                    && situations.Add(situation.Situation), source,
                "Each situation needs a known name and occurs once.");
            // The speaker depends on the numeric order of the enum. Situations valued 8 or less
            // belong to Unit, and higher ones belong to Commander. Inserting or reordering enum
            // members moves situations between speakers.
            var expectedSpeaker = (int)situation.Situation <= 8
                ? BattleVoiceSpeaker.Unit
                : BattleVoiceSpeaker.Commander;
            Require(situation.Speaker == expectedSpeaker, source,
                $"Situation '{situation.Situation}' is spoken by the {expectedSpeaker}.");
            Require(float.IsFinite(situation.CooldownSeconds)
                    && situation.CooldownSeconds is >= 0 and <= 600, source,
                $"Situation '{situation.Situation}' needs cooldownSeconds 0-600.");
            Require(situation.LineIds is { Length: >= 1 and <= 16 }, source,
                $"Situation '{situation.Situation}' needs 1-16 lineIds.");
            foreach (var lineId in situation.LineIds)
            {
                RequireName(lineId, source, "line id");
                Require(lineIds.Add(lineId), source, "Line '" + lineId + "' occurs twice.");
                // Each line id is turned into a text key by BattleVoicesDefinition.TextKey and
                // checked with RequireText, labelled with that line id.
                content.RequireText(BattleVoicesDefinition.TextKey(lineId), source + " line " + lineId);
            }
        }
        // Together with the duplicate check above, this makes the situations list cover each enum
        // member exactly once.
        foreach (var situation in Enum.GetValues<BattleVoiceSituation>())
        {
            Require(situations.Contains(situation), source, $"Supply the lines of situation '{situation}'.");
        }
    }

    private static void RequireName(string name, string source, string field)
    {
        // Example: "war-cry" and "unit2" pass, while "War", "-cry", "cry-" and "war--cry" fail, as
        // do an empty name and a 49-character name.
        Require(!string.IsNullOrEmpty(name) && name.Length <= 48
                && name[0] != '-' && name[^1] != '-' && !name.Contains("--", StringComparison.Ordinal)
                && name.All(letter => letter is >= 'a' and <= 'z' or >= '0' and <= '9' or '-'),
            source, $"'{field}' '{name}' needs lower-case letters, digits and single hyphens, at most 48 characters.");
    }

    /// <summary>
    /// Every failed check throws at once, so a definition reports only its first problem.
    /// </summary>
    private static void Require(bool condition, string source, string repair)
    {
        if (!condition)
            throw new InvalidDataException(source + ": " + repair);
    }
}
