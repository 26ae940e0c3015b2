/*
 * Checks a content catalog's research data and every reference to research from elsewhere,
 * throwing InvalidDataException on the first problem found. It caps research at 512 entries and
 * runs the research rules checks. It then checks each research's text keys, prerequisite ids and
 * faction ids, and requires prerequisites to be open to every faction their dependent is open to.
 * A depth-first search rejects prerequisite cycles. Finally it checks the research ids named by
 * buildings, recruitments and campaign AI.
 */
namespace Game.Content;

internal static class ResearchContentRules
{
    internal static void Validate(ContentCatalog content)
    {
        if (content.Research.Count > 512)
            throw new InvalidDataException("Use at most 512 research definitions.");
        ResearchRulesContentRules.Validate(content);
        // Maps a research id to 1 while it is on the current search path and to 2 once all its
        // prerequisites are finished; an absent id is unvisited. All Visit calls share this map,
        // so each research is explored only once.
        var states = new Dictionary<string, byte>(StringComparer.Ordinal);
        foreach (var entry in content.Research.Entries)
        {
            var research = entry.Definition;
            content.RequireText(research.NameKey, entry.Source);
            content.RequireText(research.DescriptionKey, entry.Source);
            // A null array is rejected, and so are duplicates: for ["a","a"], Distinct yields 1
            // item against a Length of 2.
            if (research.PrerequisiteIds is null
                || research.PrerequisiteIds.Distinct(StringComparer.Ordinal).Count() != research.PrerequisiteIds.Length)
                throw new InvalidDataException($"{entry.Source}: '{research.Id}' needs unique prerequisiteIds.");
            foreach (var prerequisite in research.PrerequisiteIds)
                _ = content.Research.Find(prerequisite, entry.Source + " prerequisiteIds");
            if (research.FactionIds is null || research.FactionIds.Distinct(StringComparer.Ordinal).Count() != research.FactionIds.Length)
                throw new InvalidDataException($"{entry.Source} [{research.Id}]: factionIds must contain unique faction IDs.");
            foreach (var factionId in research.FactionIds)
                _ = content.Factions.Find(factionId, entry.Source + " factionIds");
        }
        // Chains must line up: where the book opens research to a faction, every prerequisite must open it
        // to that faction too.
        foreach (var entry in content.Research.Entries)
            foreach (var factionEntry in content.Factions.Entries)
            {
                var research = entry.Definition;
                var factionId = factionEntry.Definition.Id;
                // OpenTo is true for every faction when FactionIds is empty and DoctrineOnly is
                // false, so such research checks its prerequisites against all factions.
                if (!research.OpenTo(factionId))
                    continue;
                foreach (var prerequisite in research.PrerequisiteIds)
                    if (!content.Research[prerequisite].OpenTo(factionId))
                        throw new InvalidDataException(
                            $"{entry.Source} [{research.Id}]: prerequisite '{prerequisite}' excludes faction '{factionId}'. Align factionIds.");
            }
        // Starting from every research reaches parts of the tree that no other research depends
        // on; ids already marked 2 return at once.
        foreach (var entry in content.Research.Entries)
            Visit(content, entry.Definition.Id, states);
        foreach (var entry in content.Buildings.Entries)
        {
            var requiredResearchId = entry.Definition.RequiredResearchId;
            if (requiredResearchId is not null)
                _ = content.Research.Find(requiredResearchId, entry.Source + " requiredResearchId");
        }
        foreach (var entry in content.Recruitments.Entries)
        {
            var requiredResearchId = entry.Definition.RequiredResearchId;
            if (requiredResearchId is not null)
                _ = content.Research.Find(requiredResearchId, entry.Source + " requiredResearchId");
        }
        foreach (var entry in content.Campaigns.Entries)
            foreach (var ai in entry.Definition.Ai)
            {
                // Each AI entry's research list must be non-null and free of duplicates, as with
                // prerequisites.
                if (ai.ResearchIds is null || ai.ResearchIds.Distinct(StringComparer.Ordinal).Count() != ai.ResearchIds.Length)
                    throw new InvalidDataException($"{entry.Source}: ai researchIds must be a unique array.");
                foreach (var researchId in ai.ResearchIds)
                    _ = content.Research.Find(researchId, entry.Source + " ai researchIds");
            }
    }

    /// <summary>
    /// Depth-first walk over prerequisites. For a requiring b and b requiring a, Visit(a) marks a
    /// as 1, Visit(b) marks b as 1, and Visit(a) then finds 1 and throws.
    /// </summary>
    private static void Visit(ContentCatalog content, string id, Dictionary<string, byte> states)
    {
        if (states.TryGetValue(id, out var state))
        {
            if (state is 1)
                throw new InvalidDataException(
                    $"Research '{id}' has a prerequisite cycle. Remove the circular dependency.");
            return;
        }
        // Marking before recursing is what lets a path that loops back to this id be caught.
        states[id] = 1;
        foreach (var prerequisite in content.Research[id].PrerequisiteIds)
            Visit(content, prerequisite, states);
        // Marking 2 afterwards lets a prerequisite shared by two branches be reached again without
        // being taken for a cycle.
        states[id] = 2;
    }
}
