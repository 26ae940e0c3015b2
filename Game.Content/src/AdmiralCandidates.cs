/*
 * Generates admiral candidate officers for the chosen campaign, one batch per political faction
 * that owns at least one system, and skips sandbox templates and campaigns that already list
 * candidates. Apply gathers the portraits and display names already in use, picks name pools for
 * each faction through Culture, and hands them to CustomFactionGenerator. The text, portraitUses
 * and displayNames collections are shared across factions, so each batch sees what earlier batches
 * produced. The new characters are registered as a content document before the campaign is
 * replaced with a copy whose character list includes them.
 */
namespace Game.Content;

internal static class AdmiralCandidates {
    private const string Source = "Admiral candidates";
    private const string ModDirectory = "admiral-candidates";
    private const string IdPart = ".candidate.";

    internal static void Apply(ContentCatalog content, GameSetup setup) {
        AdmiralRulesDefinition rules = content.Admirals.Find("twspace.admirals", Source).Definition;
        CampaignDefinition campaign = content.Campaigns.Find(setup.CampaignId, Source).Definition;
        // Candidate ids contain IdPart, so a campaign that already lists one is left unchanged and
        // does not get a second batch.
        if (SandboxRules.IsTemplate(campaign) ||
            campaign.CharacterIds.Any(id => id.Contains(IdPart, StringComparison.Ordinal)))
            return;
        NameSetDefinition names = content.NameSets.Find(rules.NameSetId, "Admiral candidates nameSetId").Definition;
        AdmiralRecruitmentDefinition options = rules.Recruitment;
        Dictionary<string, string> text = new(StringComparer.Ordinal);
        Dictionary<string, int> portraitUses = new(StringComparer.Ordinal);
        HashSet<string> displayNames = new(StringComparer.Ordinal);
        // Each portrait is counted once per existing character, and each character's display name
        // is recorded. Both collections are passed to the generator together with the name pools.
        foreach (string id in campaign.CharacterIds) {
            CharacterDefinition officer = content.Characters[id];
            if (officer.PortraitSprite is { } portrait)
                portraitUses[portrait] = portraitUses.GetValueOrDefault(portrait) + 1;
            displayNames.Add(content.GetText(officer.NameKey));
        }
        List<CharacterDefinition> officers = [];
        for (int owner = 0; owner < campaign.FactionIds.Length; owner++) {
            string factionId = campaign.FactionIds[owner];
            if (content.Factions[factionId].Role != FactionRole.Political ||
                !campaign.Systems.Any(system => system.Owner == owner))
                continue;
            // The seed combines the setup seed with the campaign and faction ids, so each faction
            // draws its own repeatable sequence.
            Random random = VisualRandom.For(setup.Seed, campaign.Id + "|" + factionId, ModDirectory);
            (string[] given, string[] family, string[] feminine) =
                Culture(content, rules, names, campaign, factionId, random);
            // The count is capped by the number of given and family name pairs left after the
            // names already taken, and the cap never drops below zero. For example, 10 given names
            // and 8 family names with 75 names taken leave 5, so a sample of 6 becomes 5.
            int count = Math.Min(
                options.CandidatesPerFaction.Sample(random),
                Math.Max(0, given.Length * family.Length - displayNames.Count));
            if (count == 0)
                continue;
            FactionCreationOfficers generated = new() {
                Count = count,
                GivenNames = given,
                FamilyNames = family,
                FeminineGivenNames = feminine,
                Roles = options.Roles,
                PortraitSprites = options.PortraitSprites,
                FemininePortraitSprites = options.FemininePortraitSprites
            };
            foreach (CharacterDefinition officer in CustomFactionGenerator.Officers(
                content,
                generated,
                factionId,
                given,
                family,
                feminine,
                random,
                text,
                portraitUses,
                IdPart,
                displayNames))
                officers.Add(officer with {
                    Candidate = true,
                    AppointmentCost = Vary(
                        officer.AppointmentCost,
                        options.CostVariationPercent,
                        random),
                    SalaryPerTurn = Vary(
                        officer.SalaryPerTurn,
                        options.CostVariationPercent,
                        random)
                });
        }
        if (officers.Count == 0)
            return;
        content.Add(new ContentDocument {
            SchemaVersion = 1,
            Characters = [.. officers],
            Text = text
        }, Source, ModDirectory);
        // The campaign is copied first so that the new character list is assigned to the
        // replacement and not to the catalog's own definition.
        var replacement = campaign with {};
        List<string> characters = new(campaign.CharacterIds);
        characters.AddRange(officers.Select(officer => officer.Id));
        replacement.CharacterIds = [.. characters];
        content.Campaigns.ReplaceGenerated(replacement);
    }

    /// <summary>
    /// The value is scaled by a whole percent drawn from minus percent to plus percent, and the
    /// product is formed in long. For example, 200 with percent 10 and a draw of -10 becomes 200 *
    /// 90 / 100 = 180. A negative result is clamped to 0.
    /// </summary>
    private static int Vary(int value, int percent, Random random) =>
        Math.Max(0, (int) ((long) value * (100 + random.Next(-percent, percent + 1)) / 100L));

    private static (string[] Given, string[] Family, string[] Feminine) Culture(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        NameSetDefinition names,
        CampaignDefinition campaign,
        string factionId,
        Random random) {
        // A faction with an explicit culture mapping takes one of its listed cultures at random
        // and skips the scoring below.
        foreach (AdmiralFactionCultureDefinition faction in rules.FactionCultures) {
            if (faction.FactionId == factionId)
                return Pools(Find(names, faction.CultureIds[random.Next(faction.CultureIds.Length)]));
        }
        NameCultureDefinition? best = null;
        int score = 0;
        // Each culture scores one point for every officer of this faction whose display name
        // splits at its first space into one of the culture's given names and one of its family
        // names. Only a strictly higher score replaces the best culture, so ties keep the earlier
        // culture, and a score of zero leaves best null.
        foreach (NameCultureDefinition culture in names.Cultures) {
            int matches = 0;
            foreach (string id in campaign.CharacterIds) {
                CharacterDefinition officer = content.Characters[id];
                if (officer.FactionId != factionId)
                    continue;
                string display = content.GetText(officer.NameKey);
                int separator = display.IndexOf(' ');
                if (separator > 0 &&
                    culture.GivenNames.Contains(display[..separator], StringComparer.Ordinal) &&
                    culture.FamilyNames.Contains(display[(separator + 1)..], StringComparer.Ordinal))
                    matches++;
            }
            if (matches > score) {
                score = matches;
                best = culture;
            }
        }
        if (best is not null)
            return Pools(best);
        // With no matching culture, the campaign's own faction-creation officer pools are used
        // when they exist; otherwise a culture is chosen at random.
        FactionCreationOfficers? custom = campaign.FactionCreation?.Officers;
        return custom is null
            ? Pools(names.Cultures[random.Next(names.Cultures.Length)])
            : (custom.GivenNames, custom.FamilyNames, custom.FeminineGivenNames);
    }

    private static NameCultureDefinition Find(NameSetDefinition names, string id) {
        foreach (NameCultureDefinition culture in names.Cultures)
            if (culture.Id == id)
                return culture;
        throw new InvalidDataException(Source + ": name set '" + names.Id + "' has no culture '" + id + "'.");
    }

    private static (string[], string[], string[]) Pools(NameCultureDefinition culture) =>
        (culture.GivenNames, culture.FamilyNames, culture.FeminineGivenNames);
}
