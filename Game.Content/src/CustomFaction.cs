/*
 * Turns a player-made faction definition into game content: a faction, officer characters with
 * their text, an AI policy with a personality, and research access, all drawn from the chosen
 * campaign's factionCreation rules. CustomFactionGenerator builds each piece and samples ranges
 * from random generators chosen by the faction's seed, its id and a channel name such as
 * "officers", "leader" or "policy". CustomFactionRules checks a definition, compares two
 * definitions and builds a preview summary. Its Apply method validates first, then registers the
 * faction, officers and text in the ContentCatalog, stores any updated campaign, and adds the
 * faction to restricted research it may study.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// Builds the individual content records for a custom faction; every sampling method takes its
/// Random from the Random helper at the bottom, keyed by a channel name.
/// </summary>
internal static class CustomFactionGenerator
{
    /// <summary>
    /// Every generator path reads the campaign's rules through here, so a campaign without
    /// factionCreation rules fails with an InvalidDataException naming the caller's source and the
    /// campaign id.
    /// </summary>
    internal static FactionCreationDefinition Rules(CampaignDefinition campaign, string source)
    {
        return campaign.FactionCreation ?? throw new InvalidDataException($"{source}: campaign '{campaign.Id}' has no factionCreation rules.");
    }

    /// <summary>
    /// Maps the definition onto a FactionDefinition. Text keys are derived from the id, so
    /// "player.faction.x" gets "player.faction.x.name"; the text itself is written by Apply. Ship
    /// paint uses the main colour as primary and metal as secondary, and station paint swaps those
    /// two. Transport length and diplomacy come from their own channels, and diplomacy falls back
    /// to a default definition when the rules have none. The trait only supplies the four
    /// percentage modifiers.
    /// </summary>
    internal static FactionDefinition Faction(ContentCatalog content, CustomFactionDefinition definition)
    {
        var flow = Rules(content.Campaigns[definition.CampaignId], "Custom faction '" + definition.Name + "'");
        var trait = content.FactionTraits[definition.TraitId];
        return new FactionDefinition
        {
            Id = definition.Id, NameKey = definition.Id + ".name", DescriptionKey = definition.Id + ".description",
            Color = definition.Color, Heraldry = definition.Heraldry, ShipDesignSeed = definition.ShipDesignSeed, ShipDesigns = definition.ShipDesigns,
            ShipPaint = new FactionPaintDefinition { Primary = definition.Color, Secondary = definition.MetalColor, Tertiary = definition.DetailColor },
            StationPaint = new FactionPaintDefinition { Primary = definition.MetalColor, Secondary = definition.Color, Tertiary = definition.DetailColor },
            Stations = FactionStationChoices.Choose(content, definition.FactionSeed, definition.Id),
            GovernorTransport = new FactionTransportDefinition { LengthMeters = flow.GovernorTransportLength.Sample(Random(definition, "transport")) },
            Diplomacy = flow.Diplomacy?.Sample(Random(definition, "diplomacy")) ?? new FactionDiplomacyDefinition(),
            FleetUpkeepPercent = trait.FleetUpkeepPercent, BuildingCostPercent = trait.BuildingCostPercent,
            ResearchPercent = trait.ResearchPercent, FoundingCostPercent = trait.FoundingCostPercent,
            GovernmentFormId = definition.GovernmentFormId, CivicId = definition.CivicId, OriginId = definition.OriginId
        };
    }

    internal static bool CanResearch(ContentCatalog content, CustomFactionDefinition definition, string researchId)
    {
        return CanResearch(content, definition.CivilDoctrineId, definition.NavalDoctrineId, researchId);
    }

    /// <summary>
    /// Research is allowed when it is open to all or when either the civil or the naval doctrine
    /// lists it.
    /// </summary>
    internal static bool CanResearch(ContentCatalog content, string civilDoctrineId, string navalDoctrineId, string researchId)
    {
        return content.Research[researchId].OpenToAll ||
            content.FactionDoctrines[civilDoctrineId].ResearchIds.Contains(researchId) ||
            content.FactionDoctrines[navalDoctrineId].ResearchIds.Contains(researchId);
    }

    /// <summary>
    /// Uses the campaign's own name pools and the "officers" channel, and leaves portrait use and
    /// taken names at their defaults, so both are tracked only within this one call.
    /// </summary>
    internal static CharacterDefinition[] Officers(ContentCatalog content, CustomFactionDefinition definition, Dictionary<string, string> text)
    {
        var officers = Rules(content.Campaigns[definition.CampaignId], "Custom faction").Officers;
        return Officers(content, officers, definition.Id, officers.GivenNames, officers.FamilyNames, officers.FeminineGivenNames,
            Random(definition, "officers"), text);
    }

    /// <summary>
    /// Creates rules.Count officers. Given names are paired with every family name. A pair is
    /// skipped when both words are equal, when the full name already came up, or when the caller's
    /// usedNames holds it. For example, given [Ada, Bo] and family [Bo, Reyes] yield "Ada Bo", "Ada
    /// Reyes" and "Bo Reyes", with "Bo Bo" skipped, so a Count of 4 throws. Name text is written
    /// into the caller's dictionary, overwriting any existing key.
    /// </summary>
    internal static CharacterDefinition[] Officers(ContentCatalog content, FactionCreationOfficers rules, string factionId, string[] givenNames,
        string[] familyNames, string[] feminineNames, Random random, Dictionary<string, string> text,
        Dictionary<string, int>? portraitUses = null, string idPart = ".officer.", HashSet<string>? usedNames = null)
    {
        var characters = new CharacterDefinition[rules.Count];
        // Blank words are rejected before pairing, since they would produce names such as "
        // Reyes".
        if (givenNames.Any(string.IsNullOrWhiteSpace) || familyNames.Any(string.IsNullOrWhiteSpace))
            throw new InvalidDataException($"Faction '{factionId}': officer givenNames and familyNames must not contain blank names.");
        // Repeated words in a pool would produce the same full name twice; this set keeps each
        // full name once within this call.
        var usedFullNames = new HashSet<string>(StringComparer.Ordinal);
        var nameChoices = new List<(string First, string FullName)>();
        foreach (var given in givenNames)
            foreach (var family in familyNames)
            {
                var fullName = $"{given} {family}";
                if (given == family || !usedFullNames.Add(fullName))
                    continue;
                if (usedNames?.Contains(fullName) == true)
                    continue;
                nameChoices.Add((given, fullName));
            }
        // The count is checked after all filtering, so names excluded by usedNames also reduce the
        // pool.
        if (nameChoices.Count < rules.Count)
            throw new InvalidDataException($"Faction '{factionId}': officer name pools need {rules.Count} unique full names with different given and family words.");
        var orderedNames = nameChoices.ToArray();
        // Names are shuffled, and roles are put in a random order by sorting on random keys.
        // Officer i takes role i modulo the role count, so with 3 roles and 5 officers, officers 3
        // and 4 reuse the first two shuffled roles. An empty role list makes the modulo throw
        // DivideByZeroException once any officer is built.
        random.Shuffle(orderedNames);
        var roles = rules.Roles.OrderBy(_ => random.Next()).ToArray();
        // Femininity is judged only by the given word, compared ordinally against the feminine
        // name list.
        var feminineNameSet = new HashSet<string>(feminineNames, StringComparer.Ordinal);
        var masculinePortraits = rules.PortraitSprites.ToArray();
        var femininePortraits = rules.FemininePortraitSprites.ToArray();
        // Shuffling both portrait pools makes Portrait's tie-break, which keeps the first
        // least-used entry, land on a random portrait.
        random.Shuffle(masculinePortraits);
        random.Shuffle(femininePortraits);
        // A caller-supplied dictionary lets several calls spread portrait use across factions;
        // without one, counts start at zero here.
        portraitUses ??= new Dictionary<string, int>(StringComparer.Ordinal);
        for (var index = 0; index < characters.Length; index++)
        {
            var first = orderedNames[index].First;
            var name = orderedNames[index].FullName;
            var role = roles[index % roles.Length];
            // Ids are the faction id, idPart and the index, for example
            // "player.faction.x.officer.0" with the default idPart.
            var officerId = factionId + idPart + index;
            text[officerId + ".name"] = name;
            // Adding the name lets a later call with the same set skip it.
            usedNames?.Add(name);
            // The role's description text is a template whose "{name}" is replaced with the given
            // word only.
            text[officerId + ".description"] = content.GetText(role.DescriptionKey).Replace("{name}", first);
            // The feminine pool is used only when it is non-empty and the given word is in the
            // feminine set; otherwise the masculine pool is used. Loyalty is sampled from the same
            // random after the shuffles, so changing the order of the earlier draws changes it.
            characters[index] = new CharacterDefinition
            {
                Id = officerId, NameKey = officerId + ".name", DescriptionKey = officerId + ".description", FactionId = factionId,
                PortraitSprite = Portrait(femininePortraits.Length != 0 && feminineNameSet.Contains(first) ? femininePortraits : masculinePortraits, portraitUses),
                AppointmentCost = role.AppointmentCost, SalaryPerTurn = role.SalaryPerTurn, StartingLoyalty = role.StartingLoyalty.Sample(random),
                Governor = role.Governor,
                PolicyPreferences = role.PolicyPreferences, PreferredTaxId = role.PreferredTaxId, DislikedTaxId = role.DislikedTaxId
            };
        }
        return characters;
    }

    /// <summary>
    /// Picks the least-used portrait in the pool, keeping the first on ties. With uses {a:1} and
    /// pool order [c, b, a], c wins with count 0 and is recorded as 1. An empty pool makes pool[0]
    /// throw.
    /// </summary>
    private static string Portrait(string[] pool, Dictionary<string, int> uses)
    {
        var chosen = pool[0];
        var lowest = int.MaxValue;
        foreach (var id in pool)
        {
            var count = uses.GetValueOrDefault(id);
            if (count < lowest) { lowest = count; chosen = id; }
        }
        // lowest holds the chosen id's count, so this adds one to it.
        uses[chosen] = lowest + 1;
        return chosen;
    }

    /// <summary>
    /// Samples a personality on top of the shared one from the "leader" channel, then shifts it by
    /// the faction's ethics.
    /// </summary>
    internal static CampaignPersonalityDefinition Personality(ContentCatalog content, FactionCreationDefinition rules, CustomFactionDefinition definition,
        CampaignPersonalityDefinition shared)
    {
        return WithEthics(content, Personality(rules, Random(definition, "leader"), shared), Ethics(content, definition));
    }

    /// <summary>
    /// Explicit ethics win. Otherwise they are sampled from the "ethics" channel when the catalog
    /// has ethic rules, and they are None when it does not.
    /// </summary>
    internal static EthicPositions Ethics(ContentCatalog content, CustomFactionDefinition definition)
    {
        return definition.Ethics ?? (EthicGeneration.Rules(content) is { } rules
            ? EthicGeneration.Sample(rules, Random(definition, "ethics"), null) : EthicPositions.None);
    }

    /// <summary>
    /// Without ethic rules in the catalog the personality is returned unchanged.
    /// </summary>
    private static CampaignPersonalityDefinition WithEthics(ContentCatalog content,
        CampaignPersonalityDefinition personality, EthicPositions ethics)
    {
        return EthicGeneration.Rules(content) is { } rules ? EthicGeneration.Apply(rules, personality, ethics) : personality;
    }

    /// <summary>
    /// Copies the shared personality, resets Weights to defaults and samples each trait from the
    /// rules' ranges. All draws share one Random in the written order, so reordering or inserting a
    /// field changes which value every later field receives.
    /// </summary>
    internal static CampaignPersonalityDefinition Personality(FactionCreationDefinition rules, Random random, CampaignPersonalityDefinition shared)
    {
        var personality = rules.Personality;
        var generated = shared with
        {
            Weights = new FactionPlanWeights(),
            Ambition = personality.Ambition.Sample(random), Commerce = personality.Commerce.Sample(random),
            Boldness = personality.Boldness.Sample(random), Pride = personality.Pride.Sample(random),
            Loyalty = personality.Loyalty.Sample(random), Independence = personality.Independence.Sample(random),
            Patience = personality.Patience.Sample(random), BorderFrictionPercent = personality.BorderFrictionPercent.Sample(random),
            FrontierExpansionWeight = personality.FrontierExpansionWeight.Sample(random), WarStalemateTurns = personality.WarStalemateTurns.Sample(random),
            WarLossTolerancePercent = personality.WarLossTolerancePercent.Sample(random), StrategicChangePercent = personality.StrategicChangePercent.Sample(random),
            StationUpkeepPercent = personality.StationUpkeepPercent.Sample(random), StationFleetPercent = personality.StationFleetPercent.Sample(random),
            StationPaybackTurns = personality.StationPaybackTurns.Sample(random), StationQuietTurns = personality.StationQuietTurns.Sample(random),
            SupplyLossTolerancePercent = personality.SupplyLossTolerancePercent.Sample(random), AssaultOddsPercent = personality.AssaultOddsPercent.Sample(random),
            FallbackOddsPercent = personality.FallbackOddsPercent.Sample(random), RecoveryFullPercent = personality.RecoveryFullPercent.Sample(random)
        };
        // Plan weights are only rescaled when the rules give a percentage range, and that happens
        // after all trait draws.
        return personality.PlanWeightPercent is { } spread ? generated with { Weights = Weights(spread, random) } : generated;
    }

    /// <summary>
    /// Each default weight is multiplied by its own sampled percentage, using integer division, and
    /// capped at 200. A weight of 100 with a sample of 150 becomes 150; a weight of 150 with the
    /// same sample would be 225 and is cut to 200.
    /// </summary>
    private static FactionPlanWeights Weights(IntRangeDefinition spread, Random random)
    {
        int Spread(int value) => Math.Min(200, value * spread.Sample(random) / 100);
        var weights = new FactionPlanWeights();
        return weights with
        {
            Development = Spread(weights.Development), Research = Spread(weights.Research), Exploration = Spread(weights.Exploration),
            Settlement = Spread(weights.Settlement), Conquest = Spread(weights.Conquest), Reconnaissance = Spread(weights.Reconnaissance),
            WarPressure = Spread(weights.WarPressure), Trade = Spread(weights.Trade), Alliance = Spread(weights.Alliance),
            Recovery = Spread(weights.Recovery), Defence = Spread(weights.Defence), FrontierDefence = Spread(weights.FrontierDefence),
            Recruitment = Spread(weights.Recruitment), LeadReinforcement = Spread(weights.LeadReinforcement),
            Intelligence = Spread(weights.Intelligence), Station = Spread(weights.Station), Territory = Spread(weights.Territory),
            Fortify = Spread(weights.Fortify), Raid = Spread(weights.Raid)
        };
    }

    /// <summary>
    /// The campaign's first AI entry is preferred. The factionCreation policy, and so the Rules
    /// check, is read only when the campaign has no AI entries.
    /// </summary>
    internal static CampaignAiDefinition SharedPolicy(CampaignDefinition campaign)
    {
        return campaign.Ai.FirstOrDefault() ?? Rules(campaign, "Custom faction").Policy;
    }

    /// <summary>
    /// Binds the research check and the random channels to this definition, and passes the
    /// definition's ethics so the policy and Personality use the same ones.
    /// </summary>
    internal static CampaignAiDefinition Policy(ContentCatalog content, CampaignDefinition campaign, CustomFactionDefinition definition, int owner)
    {
        return Policy(content, campaign, owner, id => CanResearch(content, definition, id), channel => Random(definition, channel), Ethics(content, definition));
    }

    /// <summary>
    /// Builds the AI entry for the given owner index from the shared policy. Personality uses the
    /// "leader" channel, reserve credits and the six recruitment weights share the "policy" channel
    /// in the written order, and defence weights use "defence". Building and recruitment lists are
    /// emptied, and research ids are every catalog entry that canResearch accepts, in catalog
    /// order.
    /// </summary>
    internal static CampaignAiDefinition Policy(ContentCatalog content, CampaignDefinition campaign, int owner, Func<string, bool> canResearch,
        Func<string, Random> random, EthicPositions? ethics = null)
    {
        ethics ??= EthicGeneration.Rules(content) is { } rules
            ? EthicGeneration.Sample(rules, random("ethics"), null) : EthicPositions.None;
        var flow = Rules(campaign, "Custom faction");
        var shared = SharedPolicy(campaign);
        // One generator is taken once, so the reserve draw and the recruitment draws follow each
        // other in a single sequence.
        var policyRandom = random("policy");
        var recruitment = flow.RecruitmentWeights;
        return shared with
        {
            Owner = owner,
            Personality = WithEthics(content, Personality(flow, random("leader"), shared.Personality), ethics),
            ReserveCredits = flow.ReserveCredits.Sample(policyRandom),
            RecruitmentWeights = new CampaignRecruitmentWeights
            {
                Strength = recruitment.Strength.Sample(policyRandom), Durability = recruitment.Durability.Sample(policyRandom),
                Range = recruitment.Range.Sample(policyRandom), Speed = recruitment.Speed.Sample(policyRandom),
                Economy = recruitment.Economy.Sample(policyRandom), Delivery = recruitment.Delivery.Sample(policyRandom)
            },
            DefenceWeights = DefenceWeights(flow.DefenceWeights, random("defence")),
            BuildingIds = Array.Empty<string>(), RecruitmentIds = Array.Empty<string>(),
            ResearchIds = content.Research.Entries.Select(entry => entry.Definition.Id).Where(canResearch).ToArray()
        };
    }

    /// <summary>
    /// Each range is sampled once, in the listed order, from the one generator passed in.
    /// </summary>
    private static CampaignDefenceWeights DefenceWeights(FactionCreationDefenceWeights ranges, Random random)
    {
        return new CampaignDefenceWeights
        {
            IncomeShare = ranges.IncomeShare.Sample(random),
            SettlementLevel = ranges.SettlementLevel.Sample(random),
            Capital = ranges.Capital.Sample(random),
            FleetCapacity = ranges.FleetCapacity.Sample(random),
            Starbase = ranges.Starbase.Sample(random),
            WarThreat = ranges.WarThreat.Sample(random),
            RivalThreat = ranges.RivalThreat.Sample(random),
            NeighbourThreat = ranges.NeighbourThreat.Sample(random),
            ThreatReachTurns = ranges.ThreatReachTurns.Sample(random),
            ExposurePercent = ranges.ExposurePercent.Sample(random),
            MinimumStationWorth = ranges.MinimumStationWorth.Sample(random),
            AllyPlacePercent = ranges.AllyPlacePercent.Sample(random)
        };
    }

    /// <summary>
    /// The same seed, id and channel are passed every time, so two calls naming the same channel
    /// start from the same inputs.
    /// </summary>
    internal static Random Random(CustomFactionDefinition definition, string channel)
    {
        return VisualRandom.For(definition.FactionSeed, definition.Id, channel);
    }
}

/// <summary>
/// Checks, compares, previews and applies player-made factions against a loaded ContentCatalog.
/// </summary>
public static class CustomFactionRules
{
    /// <summary>
    /// Checks run in a fixed order and each one throws InvalidDataException prefixed with the
    /// source, so the first failing rule is the one reported.
    /// </summary>
    public static void Validate(ContentCatalog content, CustomFactionDefinition definition, string source)
    {
        if (definition.SchemaVersion != CustomFactionDefinition.CurrentSchemaVersion)
            throw new InvalidDataException(source + ": unsupported faction schemaVersion. This creator requires version 4. Create the faction again.");
        ContentRules.RequireId(definition.Id, source, "id");
        // The "player.faction." prefix keeps player ids apart from other faction ids, and 96 is
        // the length limit.
        if (!definition.Id.StartsWith("player.faction.", StringComparison.Ordinal) || definition.Id.Length > 96)
            throw new InvalidDataException(source + ": id must start with player.faction. and contain at most 96 characters.");
        if (string.IsNullOrWhiteSpace(definition.Name) || definition.Name.Length > 64 || definition.Name.Any(char.IsControl))
            throw new InvalidDataException(source + ": supply a faction name of 1–64 characters without control characters.");
        if (string.IsNullOrWhiteSpace(definition.Description) || definition.Description.Length > 2000)
            throw new InvalidDataException(source + ": supply a description of 1–2000 characters.");
        // The campaign must exist and must have factionCreation rules. The result is not used;
        // only the throw matters.
        CustomFactionGenerator.Rules(content.Campaigns.Find(definition.CampaignId, source).Definition, source);
        // Both doctrines must exist, and each must be of the kind its slot names.
        if (content.FactionDoctrines.Find(definition.CivilDoctrineId, source + " civilDoctrineId").Definition.Kind != FactionDoctrineKind.Civil ||
            content.FactionDoctrines.Find(definition.NavalDoctrineId, source + " navalDoctrineId").Definition.Kind != FactionDoctrineKind.Naval)
            throw new InvalidDataException(source + ": civilDoctrineId needs a civil doctrine and navalDoctrineId needs a naval doctrine.");
        content.FactionTraits.Find(definition.TraitId, source + " traitId");
        // A civic and an origin are required only when the catalog has empire choices. The pair is
        // then checked by EmpireChoiceRules.
        if (content.EmpireChoices.Count > 0 && (definition.CivicId == null || definition.OriginId == null))
            throw new InvalidDataException(source + ": choose a civic and a Sandbox origin in the faction creator.");
        EmpireChoiceRules.Pair(content, definition.CivicId, definition.OriginId, source);
        if (definition.GovernmentFormId is { } governmentId) content.GovernmentForms.Find(governmentId, source + " governmentFormId");
        EthicPositions? ethics = definition.Ethics;
        // Ethics are checked only when the definition has them and the catalog has ethic rules to
        // give a point budget.
        if (ethics != null && EthicGeneration.Rules(content) is { } ethicRules && !ethics.IsValid(ethicRules.PointBudget))
            throw new InvalidDataException(source + ": use ethic positions from -2 to 2 and at most " + ethicRules.PointBudget + " ethic points.");
        // float.IsFinite rejects NaN and infinities before the 0 to 1 range test on each channel.
        foreach (var color in new[] { definition.Color, definition.MetalColor, definition.DetailColor })
            if (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B) ||
                color.R is < 0 or > 1 || color.G is < 0 or > 1 || color.B is < 0 or > 1)
                throw new InvalidDataException(source + ": faction and ship colours need RGB values from zero to one.");
        // Ship choices are checked against the same generated faction Apply would register,
        // including its sampled station choices and paints.
        FactionShipChoices.Validate(content, Faction(content, definition), source);
        HeraldryContentRules.Validate(content, definition.Heraldry, source);
    }

    /// <summary>
    /// Record equality compares arrays by reference, so left takes right's ShipDesigns array, the
    /// rest is compared, and then the designs are compared element by element. Two nulls are equal;
    /// one null is not.
    /// </summary>
    public static bool Same(CustomFactionDefinition? left, CustomFactionDefinition? right)
    {
        if (left != null && right != null)
            return left with { ShipDesigns = right.ShipDesigns } == right && left.ShipDesigns.SequenceEqual(right.ShipDesigns);
        return left == null && right == null;
    }

    internal static FactionDefinition Faction(ContentCatalog content, CustomFactionDefinition definition) =>
        CustomFactionGenerator.Faction(content, definition);

    /// <summary>
    /// Builds a preview of the faction's start. Officers write into a local text dictionary, so
    /// their names stay in this call. A sandbox-generated campaign is traced back to its source
    /// campaign first.
    /// </summary>
    public static CustomFactionSummary Summary(ContentCatalog content, CustomFactionDefinition definition)
    {
        var text = new Dictionary<string, string>(StringComparer.Ordinal);
        var officers = CustomFactionGenerator.Officers(content, definition, text);
        var before = content.Campaigns[definition.CampaignId];
        if (before.Sandbox != null) before = SandboxGeneration.SourceCampaign(content, before.Id);
        var officerNames = officers.Select(officer => text[officer.NameKey]).ToArray();
        // For a template, the start is sampled from the "start" channel. Income is each holding's
        // second value plus its starting buildings' income, and upkeep covers the starting fleet
        // and any second fleet.
        if (SandboxRules.IsTemplate(before))
        {
            var rules = CustomFactionGenerator.Rules(before, "Custom faction '" + definition.Name + "'");
            var (holdings, credits, startRecruitment) = CustomFactionStart.Sample(rules, CustomFactionGenerator.Random(definition, "start"));
            long income = holdings.Sum(holding => holding.Item2 + holding.Item1.StartingBuildingIds.Sum(id => content.Buildings[id].IncomePerTurn));
            var second = SandboxGeneration.SecondFleet(before.Sandbox!, CustomFactionGenerator.Random(definition, "second-fleet"));
            long tax = content.Recruitments[startRecruitment].UpkeepPerTurn + (second == null ? 0 : content.Recruitments[second].UpkeepPerTurn);
            var origin = definition.OriginId is { } originId ? content.EmpireChoices[originId] : null;
            // The origin's credit change may push the bank below zero, so it is clamped. For
            // example, 500 credits with a change of -800 gives 0.
            var bank = Math.Max(0, credits + (origin?.StartingCreditsChange ?? 0));
            // Origin debt and the upkeep of the origin's starting fleet are added to the per-turn
            // cost.
            tax += (origin?.DebtCredits ?? 0) + (origin?.StartingRecruitmentId is { } deficitFleet ? content.Recruitments[deficitFleet].UpkeepPerTurn : 0);
            return new CustomFactionSummary(null, null, holdings.Length + (origin?.ExtraSettlement == true ? 1 : 0), bank, income, tax, startRecruitment,
                officerNames,
                CustomFactionGenerator.Personality(content, rules, definition, CustomFactionGenerator.SharedPolicy(before).Personality), second,
                origin?.StartingRecruitmentId);
        }
        // For a non-template campaign, the faction is added with no officer ids, and the result is
        // read back. The new faction's owner index equals the old faction count, and its credits,
        // fleet and AI entry are read from the last position.
        var campaign = CustomFactionStart.Add(content, before, definition, Array.Empty<string>(), text, "Custom faction '" + definition.Name + "'");
        var owned = campaign.Systems.Where(system => system.Owner == before.FactionIds.Length).ToArray();
        // owned[0] throws when the new faction owns no system, and First throws when no province
        // contains that system.
        var province = campaign.Provinces.First(item => item.SystemIds.Contains(owned[0].Id));
        var provinceNameKey = province.NameKey;
        var capitalNameKey = campaign.Systems.First(system => system.Id == province.CapitalSystemId).NameKey;
        var ownedCount = owned.Length;
        var startingCredits = campaign.StartingCredits[^1];
        var ownedIncome = owned.Sum(system => system.IncomePerTurn + system.StartingBuildingIds.Sum(id => content.Buildings[id].IncomePerTurn));
        var startingRecruitmentId = campaign.Fleets[^1].RecruitmentIds[0];
        long upkeep = content.Recruitments[startingRecruitmentId].UpkeepPerTurn;
        return new CustomFactionSummary(provinceNameKey, capitalNameKey, ownedCount, startingCredits, ownedIncome, upkeep, startingRecruitmentId, officerNames,
            campaign.Ai[^1].Personality, null, null);
    }

    /// <summary>
    /// Registers the faction. Validation and the duplicate id check run before anything is added to
    /// the catalog. Name and description are trimmed into text. A non-template campaign is rebuilt
    /// with the officer ids, and the faction, officers and text are added as one document under
    /// "player-factions".
    /// </summary>
    internal static void Apply(ContentCatalog content, CustomFactionDefinition definition)
    {
        var source = "Custom faction '" + definition.Name + "'";
        Validate(content, definition, source);
        if (content.Factions.Entries.Any(entry => entry.Definition.Id == definition.Id))
            throw new InvalidDataException(source + ": faction ID '" + definition.Id + "' already exists in loaded content. Duplicate the faction to use a new ID.");
        var faction = Faction(content, definition);
        var campaign = content.Campaigns[definition.CampaignId];
        var text = new Dictionary<string, string>(StringComparer.Ordinal)
        {
            [faction.NameKey] = definition.Name.Trim(), [faction.DescriptionKey] = definition.Description.Trim()
        };
        var officers = CustomFactionGenerator.Officers(content, definition, text);
        // Template campaigns are left unchanged here; only other campaigns get the faction
        // inserted into their start.
        var updatedCampaign = SandboxRules.IsTemplate(campaign) ? null : CustomFactionStart.Add(content, campaign, definition, officers.Select(character => character.Id).ToArray(), text, source);
        content.Add(new ContentDocument{ SchemaVersion = 1, Factions = new[] { faction }, Characters = officers, Text = text }, source, "player-factions");
        // The campaign is replaced only after the document is added, so the faction and officer
        // ids it refers to already exist in the catalog.
        if (updatedCampaign != null) content.Campaigns.ReplaceGenerated(updatedCampaign);
        // Research open to all needs no list entry; each restricted entry the doctrines allow gets
        // this faction's id appended to its FactionIds.
        foreach (var entry in content.Research.Entries)
            if (!entry.Definition.OpenToAll && CustomFactionGenerator.CanResearch(content, definition, entry.Definition.Id))
                content.Research.ReplaceGenerated(entry.Definition with { FactionIds = entry.Definition.FactionIds.Concat(new[] { faction.Id }).ToArray() });
        content.CustomFaction = definition;
    }
}
