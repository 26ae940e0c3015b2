/*
 * Checks loaded story content beyond its schema and throws InvalidDataException at the first
 * problem, with a message that names the source, the field and a remedy. Validate first goes
 * through every story speaker, checking text keys, names and faction references, and it allows at
 * most one leader per faction. It then goes through every story, checking the story's campaign
 * faction, uniqueness per campaign and faction, its leader speaker and its text keys. Each story
 * is then passed to StoryContentCheck for deeper checks. Text, Name and Range are shared helpers
 * that throw in the same message format.
 */
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>Checks beyond schema: sizes, references, depth, times, budgets.</summary>
internal static class StoryContentRules
{
    // Upper bounds that keep the interface readable and one chapter coherent.
    internal const int MostChoices = 4;
    internal const int MostObjectives = 8;
    internal const int MostTurnLimit = 500;
    internal const int MostTurn = 10000;
    internal const int MostEpilogueLines = 40;
    internal const int MostThreads = 16;
    internal const int MostStandings = 64;

    internal static void Validate(ContentCatalog content)
    {
        // Collects faction ids that already have a leader across all speakers, compared ordinally,
        // so case variants count as different factions.
        var leaders = new System.Collections.Generic.HashSet<string>(
            System.StringComparer.Ordinal);
        foreach (var entry in content.StorySpeakers.Entries)
        {
            var speaker = entry.Definition;
            // The source label locates errors, for example source "s" and id "guard" give "s
            // ['guard']".
            var source = entry.Source + " ['" + speaker.Id + "']";
            Text(content, speaker.NameKey, source, "nameKey");
            Text(content, speaker.TitleKey, source, "titleKey");
            if (speaker.WantsKey != null)
            {
                Text(content, speaker.WantsKey, source, "wantsKey");
            }

            if (speaker.NamesKey != null)
            {
                Text(content, speaker.NamesKey, source, "namesKey");
            }

            if (speaker.FactionId != null)
            {
                content.Factions.Find(speaker.FactionId, source + " factionId");
            }

            if (speaker.PortraitSprite != null)
            {
                Name(speaker.PortraitSprite, source, "portraitSprite");
            }

            // VoiceId is always checked, unlike the optional fields above, so a null voice is
            // rejected.
            Name(speaker.VoiceId, source, "voiceId");
            if (speaker.LeadsFaction)
            {
                if (speaker.FactionId == null)
                {
                    throw new InvalidDataException(
                        source + ".leadsFaction: a faction leader needs a factionId. "
                        + "Add the factionId or remove leadsFaction.");
                }

                // HashSet.Add returns false when the faction is already present, so a second
                // leader for the same faction throws.
                if (!leaders.Add(speaker.FactionId))
                {
                    throw new InvalidDataException(
                        source + ".leadsFaction: faction '" + speaker.FactionId
                        + "' already has a leader speaker. Keep one for each faction.");
                }
            }
        }

        // Keys pair the campaign with the faction, so one faction may have stories in different
        // campaigns but only one story within a campaign.
        var storyFactions = new System.Collections.Generic.HashSet<
            (string CampaignId, string FactionId)>();
        foreach (var entry in content.Stories.Entries)
        {
            var definition = entry.Definition;
            var source = entry.Source + " ['" + definition.Id + "']";
            var campaign = content.Campaigns.Find(
                definition.CampaignId,
                source + " campaignId").Definition;
            // Array.IndexOf returns -1 when the story's faction is not among the campaign's
            // factionIds.
            if (System.Array.IndexOf(campaign.FactionIds, definition.FactionId) < 0)
            {
                throw new InvalidDataException(
                    $"{source}.factionId: '{definition.FactionId}' is not a faction of "
                    + $"campaign '{campaign.Id}'. Use one of its factionIds.");
            }

            if (!storyFactions.Add((definition.CampaignId, definition.FactionId)))
            {
                throw new InvalidDataException(
                    $"{source}.factionId: faction '{definition.FactionId}' already has a "
                    + $"story in campaign '{campaign.Id}'. Keep one story for each faction.");
            }

            var leader = content.StorySpeakers.Find(
                definition.LeaderSpeakerId,
                source + ".leaderSpeakerId").Definition;
            // The string comparison is ordinal, and a leader with no factionId never matches a
            // story's faction.
            if (leader.FactionId != definition.FactionId)
            {
                throw new InvalidDataException(
                    $"{source}.leaderSpeakerId: '{leader.Id}' does not belong to "
                    + $"'{definition.FactionId}'. Use a speaker of this faction.");
            }

            Text(content, definition.NameKey, source, "nameKey");
            Text(content, definition.DescriptionKey, source, "descriptionKey");
            // The per-story check runs only after the campaign, faction and leader references
            // above have passed, and it receives the resolved campaign.
            new StoryContentCheck(content, definition, campaign, source).Run();
        }
    }

    internal static void Text(
        ContentCatalog content,
        string key,
        string source,
        string field)
    {
        if (!content.HasText(key))
        {
            throw new InvalidDataException(
                $"{source}.{field}: text '{key}' is missing. Add the text or correct {field}.");
        }
    }

    internal static void Name(string value, string source, string field)
    {
        // Rejects null, empty or all-whitespace values and any value containing whitespace, such
        // as "old guard".
        if (string.IsNullOrWhiteSpace(value) || value.Any(char.IsWhiteSpace))
        {
            throw new InvalidDataException(
                source + "." + field + ": supply a name without spaces.");
        }
    }

    internal static void Range(
        int value,
        int minimum,
        int maximum,
        string source,
        string field)
    {
        // Both bounds are inclusive: with minimum 1 and maximum 4, the value 4 passes and 5
        // throws.
        if (value < minimum || value > maximum)
        {
            throw new InvalidDataException(
                $"{source}.{field}: use a value from {minimum} to {maximum}.");
        }
    }
}
