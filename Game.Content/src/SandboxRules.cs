/*
 * Checks loaded campaign content for sandbox (generated-galaxy) and threat settings, throwing
 * InvalidDataException on the first rule a campaign breaks, with a message that starts with the
 * entry's source and campaign id. Validate walks every campaign and checks threats before sandbox
 * rules, so the sandbox size checks compare against threat ranges that have already passed their
 * own bounds. ValidateSandbox hands parts of its work to ValidateSecondFleet, ValidateShape and
 * ValidateNames, and ValidateThreats checks each threat start through ValidateStart. No state is
 * kept between calls; everything is read from the ContentCatalog and the campaign definitions.
 */
namespace Game.Content;

internal static class SandboxRules
{
    /// <summary>
    /// Upper bound of the sandbox empireCount range, checked in ValidateSandbox.
    /// </summary>
    internal const int MaximumEmpires = 30;

    /// <summary>
    /// Once Validate has passed, every campaign with sandbox rules has an empty Systems array, so
    /// for validated content this is true exactly when Sandbox is set.
    /// </summary>
    internal static bool IsTemplate(CampaignDefinition campaign)
    {
        return campaign.Sandbox != null && campaign.Systems.Length == 0;
    }

    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
        {
            CampaignDefinition campaign = entry.Definition;
            // Each helper appends its own section name to this label, so a failure reads as
            // source, campaign id, section, then the rule.
            string source = entry.Source + " [" + campaign.Id + "]";
            if (campaign.Threats is not null)
                ValidateThreats(content, campaign, campaign.Threats, source + " threats");
            if (campaign.Sandbox is not null)
                ValidateSandbox(content, campaign, campaign.Sandbox, source + " sandbox");
            // Runs after both helpers, so a sandbox campaign that breaks an earlier sandbox rule
            // reports that rule instead of this one.
            if (campaign.GalaxyLayout is not null && campaign.GalaxyLayout.FixedProvinceCenters
                && campaign.Sandbox is not null)
            {
                throw new InvalidDataException(source + ": a sandbox campaign generates its map. "
                    + "Remove galaxyLayout.fixedProvinceCenters.");
            }
        }
    }

    private static void ValidateSandbox(ContentCatalog content, CampaignDefinition campaign,
        SandboxRulesDefinition rules, string source)
    {
        // A sandbox campaign builds these at setup, so any authored entries here are refused
        // rather than mixed with the generated ones.
        if (campaign.Systems.Length != 0 || campaign.Provinces.Length != 0
            || campaign.Fleets.Length != 0 || campaign.Ai.Length != 0 || campaign.StartingCredits.Length != 0)
            throw new InvalidDataException(source + ": a sandbox campaign generates its systems, provinces, "
                + "fleets, ai and startingCredits. Use empty arrays.");
        // Passing this check also guarantees GalaxyLayout is non-null for the separation reads
        // just below.
        if (campaign.GalaxyLayout is not { UnownedSystems: not null } or { PlanetIds.Length: 0 })
            throw new InvalidDataException(source + ": a sandbox campaign needs galaxyLayout with unownedSystems "
                + "and planetIds.");
        // Required here because the name check at the end reads FactionCreation.Officers.Count.
        if (campaign.FactionCreation is null)
            throw new InvalidDataException(source + ": a sandbox campaign needs factionCreation rules "
                + "for the starts of its empires.");
        // IsFinite comes first because every comparison with NaN is false, so NaN would otherwise
        // slip between the two bounds.
        if (!float.IsFinite(campaign.GalaxyLayout.MinimumSystemSeparation)
            || campaign.GalaxyLayout.MinimumSystemSeparation < 500f
            || campaign.GalaxyLayout.MinimumSystemSeparation > 5000f)
            throw new InvalidDataException(source + ": galaxyLayout.minimumSystemSeparation must be 500–5,000.");
        // The null and blank test runs before the Select, and the || stops early, so the Select
        // never reads the Id of a null entry. Ids compare ordinally, so "small" and "Small" count
        // as two different ids.
        if (rules.Sizes is null || rules.Sizes.Length is < 1 or > 16
            || rules.Sizes.Any(size => size is null || string.IsNullOrWhiteSpace(size.Id))
            || rules.Sizes.Select(size => size.Id).Distinct(StringComparer.Ordinal).Count() != rules.Sizes.Length)
            throw new InvalidDataException(source + ": supply 1–16 sizes with unique ids.");
        if (rules.Shapes is null || rules.Shapes.Length is < 1 or > 16
            || rules.Shapes.Any(shape => shape is null || string.IsNullOrWhiteSpace(shape.Id))
            || rules.Shapes.Select(shape => shape.Id).Distinct(StringComparer.Ordinal).Count() != rules.Shapes.Length)
            throw new InvalidDataException(source + ": supply 1–16 shapes with unique ids.");
        // The defaults must match an id exactly, because == on strings is an ordinal comparison.
        if (!rules.Sizes.Any(size => size.Id == rules.DefaultSizeId)
            || !rules.Shapes.Any(shape => shape.Id == rules.DefaultShapeId))
            throw new InvalidDataException(source + ": defaultSizeId and defaultShapeId must name a size and a shape.");
        // Each range object checks itself against the bounds passed here and uses the field name
        // in its message.
        rules.EmpireCount.Validate(source, "empireCount", 1, MaximumEmpires);
        rules.ResourcePercent.Validate(source, "resourcePercent", 10, 1000);
        rules.ResearchCostPercent.Validate(source, "researchCostPercent", 10, 1000);
        rules.StartingCreditsPercent.Validate(source, "startingCreditsPercent", 0, 1000);
        rules.ProvinceIncomeBonusPercent.Validate(source, "provinceIncomeBonusPercent", 0, 100);
        if (rules.PercentStep is < 1 or > 100)
            throw new InvalidDataException(source + ": percentStep must be 1–100.");
        if (rules.AuthoredFactionPercent is < 0 or > 100)
            throw new InvalidDataException(source + ": authoredFactionPercent must be 0–100.");
        // All four description keys must resolve to text before the crisis text can be read on the
        // next check.
        foreach (string key in new[] { rules.EmpireDescriptionKey, rules.FallenEmpireDescriptionKey,
            rules.MarauderDescriptionKey, rules.CrisisDescriptionKey })
            content.RequireText(key, source + " description keys");
        // Unlike empire, fallen empire and marauder texts, the crisis description cannot use the
        // {place} token.
        if (content.GetText(rules.CrisisDescriptionKey).Contains("{place}", StringComparison.Ordinal))
            throw new InvalidDataException(source + ": the crisis has no home province. Remove {place} from text '"
                + rules.CrisisDescriptionKey + "'.");
        ValidateSecondFleet(content, rules, source);
        foreach (SandboxGalaxySizeDefinition size in rules.Sizes)
        {
            string sizeSource = source + " size '" + size.Id + "'";
            content.RequireText(size.NameKey, sizeSource);
            // A province needs at least two systems, so for example 40 systems allow at most 20
            // provinces, and 41 provinces with 80 systems fail.
            if (size.SystemCount < 8 || size.SystemCount > 1000 || size.ProvinceCount < 4
                || size.ProvinceCount * 2 > size.SystemCount || !float.IsFinite(size.Radius)
                || size.Radius < 5000f || size.Radius > 100000f)
                throw new InvalidDataException(sizeSource + ": use 8–1,000 systems, 4 or more provinces with "
                    + "two systems each at least, and a radius of 5,000–100,000.");
            // The default empires and threats all need homes: if HomeLimit gives 12 for a size,
            // then 8 empires, 2 fallen empires and 2 marauders pass, and one more of any of them
            // fails.
            if (size.DefaultEmpires < rules.EmpireCount.Minimum || size.DefaultEmpires > rules.EmpireCount.Maximum
                || size.DefaultEmpires + size.DefaultFallenEmpires + size.DefaultMarauders
                    > GameSetupRules.HomeLimit(size))
                throw new InvalidDataException(sizeSource + ": defaultEmpires must be within empireCount, and"
                    + " the default empires and threats must fit " + GameSetupRules.HomeLimit(size) + " homes.");
            // Only checked when the campaign has threats; without them the fallen empire and
            // marauder defaults are not compared against any range.
            if (campaign.Threats is not null && (size.DefaultFallenEmpires
                    < campaign.Threats.FallenEmpireCount.Minimum
                || size.DefaultFallenEmpires > campaign.Threats.FallenEmpireCount.Maximum
                || size.DefaultMarauders < campaign.Threats.MarauderCount.Minimum
                || size.DefaultMarauders > campaign.Threats.MarauderCount.Maximum))
                throw new InvalidDataException(sizeSource + ": default fallen empires and marauders must be "
                    + "within the threat counts.");
        }
        foreach (SandboxGalaxyShapeDefinition shape in rules.Shapes)
            ValidateShape(content, shape, source + " shape '" + shape.Id + "'");
        // The set catches repeated faction ids and is then reused as the pool that each
        // character's faction must belong to.
        HashSet<string> empires = new(StringComparer.Ordinal);
        foreach (string factionId in campaign.FactionIds)
        {
            if (!empires.Add(factionId))
                throw new InvalidDataException(source + ": factionIds repeats '" + factionId + "'.");
            // Only factions whose role is Empire may be in the pool; Find is given the source
            // label for its own lookup messages.
            if (content.Factions.Find(factionId, source + " factionIds").Definition.Role
                != FactionRole.Empire)
                throw new InvalidDataException(source + ": faction '" + factionId + "' is not an empire. The "
                    + "Sandbox pool holds empires only.");
        }
        foreach (string characterId in campaign.CharacterIds)
            if (!empires.Contains(
                content.Characters.Find(characterId, source + " characterIds").Definition.FactionId))
                throw new InvalidDataException(source + ": character '" + characterId + "' belongs to no faction "
                    + "of the pool.");
        NameSetDefinition names = content.NameSets.Find(rules.NameSetId, source + " nameSetId").Definition;
        CampaignThreatsDefinition? threats = campaign.Threats;
        // Extra named factions beyond the empires: the two threat maxima plus one, so with up to 3
        // fallen empires and 2 marauders this is 6, and 0 when there are no threats.
        int fleets = threats is null ? 0 : threats.FallenEmpireCount.Maximum + threats.MarauderCount.Maximum + 1;
        // Name supply is sized for the worst case: the largest system and province counts among
        // all sizes, and the most empires plus the threat factions.
        ValidateNames(content, names, rules.Sizes.Max(size => size.SystemCount),
            rules.Sizes.Max(size => size.ProvinceCount), rules.EmpireCount.Maximum + fleets,
            campaign.FactionCreation.Officers.Count, source + " names '" + names.Id + "'");
    }

    private static void ValidateSecondFleet(ContentCatalog content, SandboxRulesDefinition rules, string source)
    {
        // Null is refused, but an empty list is allowed and returns early, so secondFleetNameKey
        // and secondFleetBuildingIds are only checked when there are squadrons.
        if (rules.SecondFleetRecruitmentIds is null or { Length: > 8 })
            throw new InvalidDataException(source + ": supply 0–8 secondFleetRecruitmentIds.");
        if (rules.SecondFleetRecruitmentIds.Length == 0)
            return;
        content.RequireText(rules.SecondFleetNameKey, source + " secondFleetNameKey");
        foreach (string recruitmentId in rules.SecondFleetRecruitmentIds)
        {
            RecruitmentDefinition definition = content.Recruitments.Find(recruitmentId,
                source + " secondFleetRecruitmentIds").Definition;
            // Each squadron must be recruitable by any faction from the first turn, so it cannot
            // depend on research, a faction list, naval docks, a specialisation or a shipyard
            // above tier 1.
            if (definition.RequiredResearchId is not null || definition.FactionIds.Length != 0
                || definition.RequiresNavalDocks || definition.RequiredSpecialisationId is not null
                || definition.RequiredShipyardTier > 1)
                throw new InvalidDataException(source + ": second fleet squadron '" + recruitmentId + "' must be "
                    + "open to every faction at the start: no research, faction, naval docks or specialisation, "
                    + "and shipyard tier 1 or lower.");
        }
        // The building ids only have to name known buildings.
        if (rules.SecondFleetBuildingIds is null or { Length: > 4 })
            throw new InvalidDataException(source + ": supply 0–4 secondFleetBuildingIds.");
        foreach (string buildingId in rules.SecondFleetBuildingIds)
            content.Buildings.Find(buildingId, source + " secondFleetBuildingIds");
    }

    private static void ValidateShape(ContentCatalog content, SandboxGalaxyShapeDefinition shape, string source)
    {
        content.RequireText(shape.NameKey, source);
        // The null test on each part runs before the per-part loop, so the loop never reads a
        // field of a null part.
        if (shape.Parts is null or { Length: 0 or > 8 } || shape.Parts.Any(part => part is null))
            throw new InvalidDataException(source + ": supply 1–8 parts.");
        // Enum.IsDefined refuses numeric kind values that have no named member. The radii are
        // fractions from 0 to 1 with inner strictly below outer, for example 0.2 to 0.6 passes
        // while 0.5 to 0.5 fails.
        foreach (SandboxShapePartDefinition part in shape.Parts)
            if (!Enum.IsDefined(part.Kind) || !float.IsFinite(part.Weight) || part.Weight <= 0f
                || part.Weight > 100f || part.Count is < 1 or > 32 || !float.IsFinite(part.InnerRadius)
                || !float.IsFinite(part.OuterRadius) || part.InnerRadius < 0f || part.OuterRadius > 1f
                || part.OuterRadius <= part.InnerRadius
                || !float.IsFinite(part.Width) || part.Width < 0.01f || part.Width > 1f
                || !float.IsFinite(part.Twist) || MathF.Abs(part.Twist) > 20f
                || !float.IsFinite(part.Flatten) || part.Flatten < 0.2f || part.Flatten > 1f)
                throw new InvalidDataException(source + ": each part needs a known kind, weight 0–100, count 1–32, "
                    + "radii with 0 ≤ inner < outer ≤ 1, width 0.01–1, twist within ±20 radians and flatten 0.2–1.");
    }

    private static void ValidateNames(ContentCatalog content, NameSetDefinition names,
        int systems, int provinces, int factions, int officers, string source)
    {
        // Blank and repeated names do not count: ["A", "A", " ", "B"] counts as 2 usable system
        // names.
        if (names.SystemNames is null || names.SystemNames.Where(name => !string.IsNullOrWhiteSpace(name))
            .Distinct(StringComparer.Ordinal).Count() < systems)
            throw new InvalidDataException(source + ": supply " + systems
                + " or more unique systemNames for the largest galaxy.");
        if (names.ProvinceNames is null || names.ProvinceNames.Where(name => !string.IsNullOrWhiteSpace(name))
            .Distinct(StringComparer.Ordinal).Count() < provinces)
            throw new InvalidDataException(source + ": supply " + provinces
                + " or more unique provinceNames for the largest galaxy.");
        if (names.Cultures is null or { Length: 0 } || names.Cultures.Any(culture => culture is null
            || string.IsNullOrWhiteSpace(culture.Id)) || names.Cultures.Select(culture => culture.Id)
                .Distinct(StringComparer.Ordinal).Count() != names.Cultures.Length)
            throw new InvalidDataException(source + ": supply one or more cultures with unique ids.");
        // The number of full names is, for each distinct given name, the count of distinct family
        // names other than that same string. For example, given names {A, B} with family names {A,
        // C} give 1 + 2 = 3 full names, which is too few even for one officer, since that needs 4.
        foreach (NameCultureDefinition culture in names.Cultures)
            if (culture.GivenNames is not { Length: > 0 } || culture.FamilyNames is not { Length: > 0 }
                || culture.PlaceNames is not { Length: > 0 }
                || culture.GivenNames.Any(string.IsNullOrWhiteSpace)
                || culture.FamilyNames.Any(string.IsNullOrWhiteSpace)
                || culture.PlaceNames.Any(string.IsNullOrWhiteSpace)
                || culture.GivenNames.Distinct(StringComparer.Ordinal).Sum(given =>
                    culture.FamilyNames.Distinct(StringComparer.Ordinal).Count(family => family != given))
                    < officers * 4)
                throw new InvalidDataException(source + " culture '" + culture.Id + "': supply nonblank given, "
                    + "family and place names, with four times more distinct full names than officers.");
        // Feminine given names are a subset of the given names, compared ordinally.
        foreach (NameCultureDefinition culture in names.Cultures)
            if (culture.FeminineGivenNames.Any(name => !culture.GivenNames.Contains(name, StringComparer.Ordinal)))
                throw new InvalidDataException(source + " culture '" + culture.Id + "': every feminineGivenNames "
                    + "entry must be one of its givenNames.");
        // Each name key list must be non-empty and resolve to text. Empire, fallen empire and
        // marauder patterns must carry {place} or {family}, while the crisis patterns do not.
        foreach ((string[] keys, string field, bool needsPlace) in new[] {
            (names.EmpireNameKeys, "empireNameKeys", true), (names.FallenEmpireNameKeys, "fallenEmpireNameKeys", true),
            (names.MarauderNameKeys, "marauderNameKeys", true), (names.CrisisNameKeys, "crisisNameKeys", false) })
        {
            if (keys is not { Length: > 0 })
                throw new InvalidDataException(source + ": supply one or more " + field + ".");
            foreach (string key in keys)
            {
                content.RequireText(key, source + " " + field);
                string value = content.GetText(key);
                if (needsPlace && !value.Contains("{place}", StringComparison.Ordinal)
                    && !value.Contains("{family}", StringComparison.Ordinal))
                    throw new InvalidDataException(source + ": text '" + key + "' needs {place} or {family}.");
            }
        }
        // Null qualifiers are refused here, so the loop below can read the array.
        if (names.PlainEmpireNameWeight < 0 || names.PlainEmpireNameWeight > 1000
            || names.EmpireQualifiers is null or { Length: > 16 })
            throw new InvalidDataException(source + ": use plainEmpireNameWeight 0 to 1000 and at most 16 "
                + "empireQualifiers.");
        // Each qualifier needs a weight from 1 to 100, leanings accepted by
        // GovernmentFormRules.Leanings, and a text key whose text contains {name}.
        foreach (NameQualifierDefinition qualifier in names.EmpireQualifiers)
            if (qualifier is null || qualifier.Weight is < 1 or > 100 || !GovernmentFormRules.Leanings(qualifier.Leanings))
                throw new InvalidDataException(source + " empireQualifiers: use weight 1 to 100 and at most one "
                    + "leaning for each of the first seven personality traits, weights -10 to 10.");
            else
            {
                content.RequireText(qualifier.TextKey, source + " empireQualifiers");
                if (!content.GetText(qualifier.TextKey).Contains("{name}", StringComparison.Ordinal))
                    throw new InvalidDataException(source + ": text '" + qualifier.TextKey + "' needs {name}.");
            }
        // The sum is done in long so that large name lists cannot overflow int. For example, two
        // cultures with 10 place and 10 family names each give 40, and 40 times 3 empire name keys
        // gives 120, which is enough for 60 factions. EmpireNameKeys was already checked to be
        // non-empty above.
        if (names.Cultures.Sum(culture => (long) culture.PlaceNames.Length + culture.FamilyNames.Length)
            * names.EmpireNameKeys.Length < factions * 2L)
            throw new InvalidDataException(source + ": the empire name patterns and place and family names give "
                + "too few names for " + factions + " factions.");
    }

    private static void ValidateThreats(ContentCatalog content, CampaignDefinition campaign,
        CampaignThreatsDefinition threats, string source)
    {
        // A threats block must name its rules id, so blank or whitespace-only ids are refused.
        if (string.IsNullOrWhiteSpace(threats.RulesId))
            throw new InvalidDataException(source + ": supply rulesId.");
        threats.FallenEmpireCount.Validate(source, "fallenEmpireCount", 0, 8);
        threats.MarauderCount.Validate(source, "marauderCount", 0, 8);
        threats.CrisisStrengthPercent.Validate(source, "crisisStrengthPercent", 1, 1000);
        threats.CrisisEarliestTurn.Validate(source, "crisisEarliestTurn", 1, 10000);
        // The default crisis turn must fall inside the range the player can choose from, which was
        // checked just above.
        if (threats.DefaultCrisisEarliestTurn < threats.CrisisEarliestTurn.Minimum
            || threats.DefaultCrisisEarliestTurn > threats.CrisisEarliestTurn.Maximum)
            throw new InvalidDataException(source + ": defaultCrisisEarliestTurn must be within "
                + "crisisEarliestTurn.");
        // Both starts are required whenever threats are present, even when the count range lets a
        // campaign have none of that threat.
        ValidateStart(content, campaign, threats.FallenEmpireStart, source + " fallenEmpireStart");
        ValidateStart(content, campaign, threats.MarauderStart, source + " marauderStart");
    }

    private static void ValidateStart(ContentCatalog content, CampaignDefinition campaign,
        ThreatStartDefinition? start, string source)
    {
        if (start is null)
            throw new InvalidDataException(source + ": supply the start.");
        // The holdings list must have 1–8 entries, and the null test on each entry runs before the
        // loop reads them.
        if (start.Holdings is null or { Length: < 1 or > 8 } || start.Holdings.Any(holding => holding is null))
            throw new InvalidDataException(source + ": supply 1–8 holdings.");
        foreach (FactionCreationHolding holding in start.Holdings)
        {
            holding.IncomePerTurn.Validate(source, "holdings.incomePerTurn", 0, 100000);
            foreach (string id in holding.StartingBuildingIds)
                content.Buildings.Find(id, source + " holdings.startingBuildingIds");
            foreach (string id in holding.ResourceIds)
                content.Resources.Find(id, source + " holdings.resourceIds");
        }
        // The squadrons make up a single fleet, so there must be at least one and no more than the
        // campaign's FleetCapacity.
        if (start.RecruitmentIds is not { Length: >= 1 } || start.RecruitmentIds.Length > campaign.FleetCapacity)
            throw new InvalidDataException(source + ": supply 1–" + campaign.FleetCapacity
                + " recruitmentIds, the squadrons of one fleet.");
        foreach (string id in start.RecruitmentIds)
            content.Recruitments.Find(id, source + " recruitmentIds");
        // fleetCount may be 0, but the recruitment list above must still name at least one
        // squadron.
        start.FleetCount.Validate(source, "fleetCount", 0, 16);
        start.StartingCredits.Validate(source, "startingCredits", 0, 1000000);
        // The fleet name key is optional, and it is only resolved when it is given.
        if (start.FleetNameKey is not null)
            content.RequireText(start.FleetNameKey, source + " fleetNameKey");
    }
}
