/*
 * Patches a demo overlay into the story it names, then checks the demo against the other catalogs.
 * Apply refuses an overlay whose chapter, ending or events clash with the story, then swaps in a
 * copy in which the chosen chapter ends the story on the demo ending, keeping the unpatched story
 * in DemoBaseStory. Validate checks text keys, the optional survey question, the store address and
 * the closing showcase against the campaign, faction and skirmish catalogs. Validate expects Apply
 * to have run first, since it looks for the demo ending in the stored story.
 */
namespace Game.Content;

/// <summary>
/// Rules for the demo overlay. The overlay is put into the story it names when the
/// catalog is loaded, and is checked against the other catalogs afterwards.
/// </summary>
internal static class DemoContentRules
{
    /// <summary>
    /// Wires the overlay into the base story, and is a no-op for a build without a demo.
    /// </summary>
    /// <param name="content">The catalog, mutated while it is still assembled.</param>
    internal static void Apply(ContentCatalog content)
    {
        // A null Demo leaves Stories and DemoBaseStory untouched.
        if (content.Demo is not { } demo)
        {
            return;
        }

        // The id matches DemoDefinition.RulesId; the entry's Source only prefixes error messages.
        var location = content.Demos.Find("twspace.demo", "demo").Source;
        // Copy-changed because story definitions are records, so nothing the base
        // game reads gets changed in place.
        var story = content.Stories.Find(demo.StoryId, location + " storyId").Definition;
        // FindIndex gives -1 when no chapter id matches, which the next check turns into an error.
        var lastChapter = Array.FindIndex(story.Chapters, chapter => chapter.Id == demo.LastChapterId);
        if (lastChapter < 0)
        {
            throw new InvalidDataException(
                $"{location}: lastChapterId '{demo.LastChapterId}' is not a chapter of '{story.Id}'.");
        }
        // All clash checks run before anything is copied or stored, so a throw leaves the catalog
        // as it was.
        if (Array.Exists(story.Endings, ending => ending.Id == demo.Ending.Id))
        {
            throw new InvalidDataException(
                $"{location}: ending '{demo.Ending.Id}' already exists in '{story.Id}'. Use a new ending id.");
        }
        foreach (var added in demo.Events)
        {
            if (Array.Exists(story.Events, existing => existing.Id == added.Id))
            {
                throw new InvalidDataException(
                    $"{location}: event '{added.Id}' already exists in '{story.Id}'. Use a new event id.");
            }
        }
        // Only NextChapterId and FailNextChapterId are cleared below, so a chapter with any
        // alternatives is refused rather than patched.
        if (story.Chapters[lastChapter].Alternatives.Length > 0)
        {
            throw new InvalidDataException(
                $"{location}: chapter '{demo.LastChapterId}' has alternatives, which would pass the demo's end. Choose another chapter.");
        }

        // One effect instance is appended to both outcome lists and points the story's end at the
        // demo ending's id.
        var endDemo = new StoryEffectDefinition { Kind = StoryEffectKind.EndStory, TargetId = demo.Ending.Id };
        // ToArray copies the array, so replacing an element below leaves the original story's
        // Chapters unchanged.
        var chapters = story.Chapters.ToArray();
        // Whatever follows the end becomes unreachable. Cleared for both outcomes, so a
        // failed scene ends the demo the same way a clean run does.
        chapters[lastChapter] = chapters[lastChapter] with
        {
            CompleteEffects = [.. chapters[lastChapter].CompleteEffects, endDemo],
            FailEffects = [.. chapters[lastChapter].FailEffects, endDemo],
            NextChapterId = null,
            FailNextChapterId = null,
        };

        // The unpatched story is kept here before the patched copy replaces it in Stories.
        content.DemoBaseStory = story;
        // New entries go after the existing ones: a story with three endings ends up with four,
        // the demo ending last.
        content.Stories.ReplaceGenerated(story with
        {
            Chapters = chapters,
            Endings = [.. story.Endings, demo.Ending],
            Events = [.. story.Events, .. demo.Events],
        });
    }

    /// <summary>
    /// Cross-reference checks between the demo and the other catalogs.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        // With no demo entry every check below is skipped.
        if (content.Demos.Count == 0)
        {
            return;
        }

        var entry = content.Demos.Find("twspace.demo", "demo");
        var demo = entry.Definition;
        var location = entry.Source;

        // Each key must resolve as text; location tags any error with the demo's source.
        foreach (var key in (string[])
            [demo.Ending.TitleKey, demo.Ending.TextKey, demo.ThanksKey,
             demo.Showcase.NameKey, demo.Showcase.DescriptionKey])
        {
            content.RequireText(key, location);
        }
        foreach (var key in demo.FullGameKeys)
        {
            content.RequireText(key, location + " fullGameKeys");
        }
        if (demo.EndQuestion is { } question)
        {
            ValidateQuestion(content, question, location + " endQuestion");
        }

        // Null passes and leaves the Wishlist button out; a relative path fails TryCreate, and an
        // absolute http address fails the scheme test.
        if (demo.StorePageUrl is not null
            && (!Uri.TryCreate(demo.StorePageUrl, UriKind.Absolute, out var storeUri)
                || storeUri.Scheme != Uri.UriSchemeHttps))
        {
            throw new InvalidDataException($"{location}: storePageUrl must be an https address, or null for no Wishlist button.");
        }

        // The story loader adds the ending, so it is only checked after the loader runs.
        var story = content.Stories.Find(demo.StoryId, location + " storyId").Definition;
        // Endings are matched by id only, not by their texts.
        if (!Array.Exists(story.Endings, ending => ending.Id == demo.Ending.Id))
        {
            throw new InvalidDataException(
                $"{location}: the demo ending is missing from '{story.Id}'. The loader adds it before the checks.");
        }

        var finale = demo.Showcase;
        var campaign = content.Campaigns.Find(finale.CampaignId, location + " showcase campaignId").Definition;
        // Identical ids are refused before the per-faction checks, so the loop below always sees
        // two different factions.
        if (finale.AttackerFactionId == finale.DefenderFactionId)
        {
            throw new InvalidDataException($"{location}: the showcase needs two different factions.");
        }
        // Each side must be one of the campaign's factions and have the Empire role.
        foreach (var faction in (string[])[finale.AttackerFactionId, finale.DefenderFactionId])
        {
            if (!campaign.FactionIds.Contains(faction))
            {
                throw new InvalidDataException(
                    $"{location}: showcase faction '{faction}' is not in campaign '{campaign.Id}'.");
            }
            var role = content.Factions.Find(faction, location + " showcase faction").Definition.Role;
            if (role != FactionRole.Empire)
            {
                throw new InvalidDataException(
                    $"{location}: showcase faction '{faction}' is not an empire, so the player cannot play it.");
            }
        }
        // A null target system skips this check.
        if (finale.TargetSystemId is { } target && !Array.Exists(campaign.Systems, system => system.Id == target))
        {
            throw new InvalidDataException(
                $"{location}: showcase targetSystemId '{target}' is not a system of campaign '{campaign.Id}'.");
        }
        // For example, with MaximumFleetCapacity 5 and LeadCards 3, SupportCards may be 1 to 3; 4
        // fails, as would LeadCards 6.
        if (finale.LeadCards < 1 || finale.LeadCards > campaign.MaximumFleetCapacity
            || finale.SupportCards < 1 || finale.SupportCards > finale.LeadCards)
        {
            throw new InvalidDataException(
                $"{location}: use showcase leadCards from 1 to {campaign.MaximumFleetCapacity} and supportCards from 1 to leadCards.");
        }
        // Both bounds are inclusive, so 0 and 60 pass.
        if (finale.OpeningCameraSeconds is < 0 or > 60)
        {
            throw new InvalidDataException($"{location}: use showcase openingCameraSeconds from 0 to 60.");
        }
        foreach (var modeId in finale.SkirmishModeIds)
        {
            // The first rules set that lists the mode is used, so the map size is checked only
            // against that set, once for each listed mode.
            var rules = content.Skirmishes.Entries.Select(item => item.Definition)
                .FirstOrDefault(item => item.Modes.Any(mode => mode.Id == modeId))
                ?? throw new InvalidDataException(
                    $"{location}: showcase skirmish mode '{modeId}' is not a match type of any skirmish rules.");
            if (finale.SkirmishMapSizeId is { } size && !rules.MapSizes.Any(item => item.Id == size))
            {
                throw new InvalidDataException($"{location}: showcase skirmishMapSizeId '{size}' is not a map size of '{rules.Id}'.");
            }
        }
    }

    /// <summary>
    /// Checks the survey question's id, text key and choice count, then requires each choice id to
    /// be well formed, unique and backed by text.
    /// </summary>
    private static void ValidateQuestion(ContentCatalog content, DemoQuestionDefinition question, string source)
    {
        // Ids are short labels of lower-case letters, digits and hyphens.
        static bool SiteId(string id) => id.Length is > 0 and <= 40
            && (char.IsAsciiLetterLower(id[0]) || char.IsAsciiDigit(id[0]))
            && id.All(letter => char.IsAsciiLetterLower(letter) || char.IsAsciiDigit(letter) || letter == '-');
        if (!SiteId(question.Id))
        {
            throw new InvalidDataException(
                $"{source}: id '{question.Id}' must be lower-case letters, digits and hyphens, at most 40.");
        }
        content.RequireText(question.TextKey, source);
        if (question.Choices.Length is < 2 or > 8)
        {
            throw new InvalidDataException($"{source}: use 2 to 8 choices.");
        }
        // Ordinal comparison matches ids exactly; Add returns false for an id already seen.
        var seen = new HashSet<string>(StringComparer.Ordinal);
        foreach (var choice in question.Choices)
        {
            // The SiteId check runs first, so a malformed id is reported before it is added to
            // seen.
            if (!SiteId(choice.Id) || !seen.Add(choice.Id))
            {
                throw new InvalidDataException(
                    $"{source}: choice id '{choice.Id}' must be new and lower-case letters, digits and hyphens, at most 40.");
            }
            content.RequireText(choice.TextKey, source + " choice " + choice.Id);
        }
    }
}
