/*
 * Builds and checks per-faction ship selections, with the civilian id standing for a faction's
 * governor transport rather than a catalog ship. Roster and Length answer for a draft faction,
 * Validate checks a faction's shipDesigns array against the catalog, and Preview builds a small
 * catalog that holds copies of the ship and visual tables plus that draft faction.
 */
namespace Game.Content;

/// <summary>Validation and lookup for per-faction ship selections. Civilian is a first-class pool entry.</summary>
public static class FactionShipChoices
{
    public const string CivilianId = "twspace.ship.civilian";

    /// <summary>
    /// Keeps recruitments open to every faction (an empty FactionIds list) or naming this draft,
    /// whose research the draft can reach. It maps each one to its squadron's ship, removes
    /// duplicates, sorts by length from shortest to longest, and then appends the civilian id last,
    /// whatever its length, only if the faction has a transport.
    /// </summary>
    public static string[] Roster(ContentCatalog content, CustomFactionDefinition draft) =>
        content.Recruitments.Entries.Select(entry => entry.Definition)
            .Where(item => (item.FactionIds.Length == 0 || item.FactionIds.Contains(draft.Id, StringComparer.Ordinal))
                && (item.RequiredResearchId == null || CustomFactionGenerator.CanResearch(content, draft, item.RequiredResearchId)))
            .Select(item => content.Squadrons[item.SquadronId].ShipId).Distinct()
            .OrderBy(id => content.Ships[id].LengthMeters)
            .Concat(CustomFactionGenerator.Faction(content, draft).GovernorTransport is null ? [] : [CivilianId]).ToArray();

    /// <summary>
    /// The civilian id takes its length from the faction's governor transport and throws if the
    /// faction has none. Every other id is looked up in the ship table.
    /// </summary>
    public static float Length(ContentCatalog content, CustomFactionDefinition draft, string shipId) => shipId == CivilianId
        ? (CustomFactionGenerator.Faction(content, draft).GovernorTransport
            ?? throw new InvalidDataException($"Faction '{draft.Name}' has no civilian transport.")).LengthMeters
        : content.Ships[shipId].LengthMeters;

    public static ShipKitDefinition[] Kits(ContentCatalog content) => content.ShipKits.Entries.Select(entry => entry.Definition).ToArray();

    public static void Validate(ContentCatalog content, FactionDefinition faction, string source)
    {
        // The limit is one choice per catalog ship plus one for the civilian entry, so a catalog
        // with 10 ships allows at most 11 choices.
        if (faction.ShipDesigns is null || faction.ShipDesigns.Length > content.Ships.Count + 1) throw new InvalidDataException($"{source}: supply a bounded shipDesigns array.");
        var seen = new HashSet<string>(StringComparer.Ordinal);
        foreach (var choice in faction.ShipDesigns)
        {
            // A null choice or a repeated ship id, such as the same id listed twice, fails here,
            // before any lookup is made.
            if (choice is null || !seen.Add(choice.ShipId)) throw new InvalidDataException($"{source}: shipDesigns must contain one non-null choice per ship type.");
            // The values read here are discarded; the reads exist only so that each choice's ship,
            // or its transport, and its kit are looked up.
            if (choice.ShipId != CivilianId) _ = content.Ships[choice.ShipId].LengthMeters;
            else _ = (faction.GovernorTransport ?? throw new InvalidDataException($"{source}: this faction has no civilian transport.")).LengthMeters;
            _ = content.ShipKits[choice.KitId];
        }
    }

    public static ContentCatalog Preview(ContentCatalog source, CustomFactionDefinition draft)
    {
        // Only the tables copied below and the one generated faction go into the preview.
        var preview = new ContentCatalog();
        Copy(source.Models, preview.Models);
        Copy(source.ModelModules, preview.ModelModules);
        Copy(source.ShipKits, preview.ShipKits);
        Copy(source.Textures, preview.Textures);
        Copy(source.VisualGeneration, preview.VisualGeneration);
        Copy(source.Ships, preview.Ships);
        var faction = CustomFactionRules.Faction(source, draft);
        preview.Factions.AddGenerated(faction, "Faction creator preview", "player-factions");
        return preview;
    }

    private static void Copy<T>(DefinitionTable<T> source, DefinitionTable<T> target) where T : IContentDefinition
    {
        // Each entry keeps its original source label and mod directory.
        foreach (var entry in source.Entries) target.AddGenerated(entry.Definition, entry.Source, entry.ModDirectory);
    }
}
