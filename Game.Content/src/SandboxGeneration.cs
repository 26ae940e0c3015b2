/*
 * Builds a seeded sandbox galaxy from a campaign template that carries Sandbox rules, either to
 * show as a preview or to write into a ContentCatalog as generated factions, characters, text,
 * research access and a replacement campaign. Template resolves the template and caches it per
 * catalog. Build turns the setup into ordered faction slots through Slots and fills each slot's
 * name, AI policy, doctrines and officers. It then tries map layouts and home placements until
 * Assemble yields a campaign whose starting resources fit. Colours, heraldry, place text and
 * backstories are settled only after that.
 */
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Game.Content;

public static class SandboxGeneration
{
    /// <summary>
    /// Used as the source name of the added content document and as the prefix of error messages.
    /// </summary>
    private const string Source = "Sandbox galaxy";
    private const string ModDirectory = "sandbox-generation";
    /// <summary>
    /// A galaxy gets at most 16 layouts times 8 home placements, so 128 tries, before Build gives
    /// up with an exception.
    /// </summary>
    private const int LayoutAttempts = 16, HomeAttempts = 8;
    /// <summary>
    /// Shared with other code so that created and generated empires draw their second fleet from a
    /// stream with the same channel name.
    /// </summary>
    internal const string SecondFleetChannel = "second-fleet";
    /// <summary>
    /// Keyed weakly by catalog, so an entry does not keep its catalog alive; it holds the
    /// unmodified template once Generate has replaced the catalog's campaign.
    /// </summary>
    private static readonly ConditionalWeakTable<ContentCatalog, CampaignDefinition> Templates = new();

    /// <summary>
    /// Returns the cached template if Generate already ran for this campaign id on this catalog;
    /// otherwise it returns the catalog's campaign, which must have Sandbox rules.
    /// </summary>
    public static CampaignDefinition SourceCampaign(ContentCatalog content, string campaignId)
    {
        ArgumentNullException.ThrowIfNull(content);
        ArgumentNullException.ThrowIfNull(campaignId);
        return Template(content, campaignId);
    }

    /// <summary>
    /// Runs the full Build for the given setup and reduces the result to what a map preview draws.
    /// Unlike Generate, it adds no content document and replaces no research or campaign entries.
    /// </summary>
    public static SandboxPreview Preview(
        ContentCatalog content,
        GameSetup setup,
        CustomFactionDefinition? customFaction)
    {
        ArgumentNullException.ThrowIfNull(content);
        ArgumentNullException.ThrowIfNull(setup);
        var template = Template(content, setup.CampaignId);
        GameSetupRules.Validate(content, setup, customFaction);
        // A custom faction made for another campaign is ignored, so the player slot then comes
        // from PlayerFactionId or is generated.
        var created = customFaction?.CampaignId == template.Id ? customFaction : null;
        var galaxy = Build(content, template, setup, created);
        var campaign = galaxy.Campaign;
        // Maps each system id to the index of its province; if a system were listed in two
        // provinces, the later index would win, and a system in none makes the indexer below
        // throw.
        var provinceOf = new Dictionary<string, int>(StringComparer.Ordinal);
        for (var index = 0; index < campaign.Provinces.Length; index++)
            foreach (var id in campaign.Provinces[index].SystemIds) provinceOf[id] = index;
        return new SandboxPreview(
            campaign.GalaxyLayout.Radius,
            campaign.Systems.Select(system => new SandboxPreviewSystem(
                system.Position.X, system.Position.Z, provinceOf[system.Id])).ToArray(),
            campaign.Provinces.Select(province => new SandboxPreviewProvince(
                province.Boundary)).ToArray(),
            galaxy.Homes);
    }

    /// <summary>
    /// The order matters: build the galaxy, cache the template, add the generated document, extend
    /// research access, and only then replace the campaign. Nothing here validates the setup; Build
    /// throws on settings it cannot resolve.
    /// </summary>
    internal static void Generate(ContentCatalog content, GameSetup setup)
    {
        var template = Template(content, setup.CampaignId);
        var created = content.CustomFaction is { } start && start.CampaignId == template.Id
            ? start : null;
        var galaxy = Build(content, template, setup, created);
        // Cached before line-up with the replaced campaign, because later lookups of this id must
        // still see the template rather than the generated campaign.
        Templates.AddOrUpdate(content, template);
        content.Add(new ContentDocument
        {
            SchemaVersion = 1,
            Factions = galaxy.Factions,
            Characters = galaxy.Characters,
            Text = galaxy.Text,
        }, Source, ModDirectory);

        // Doctrines lists only fully generated factions, so created and authored factions gain no
        // research access here. Each restricted research appends every generated faction whose
        // civil and naval doctrine pair can research it, after the ids it already had.
        foreach (var entry in content.Research.Entries)
        {
            var research = entry.Definition;
            if (research.OpenToAll) continue;
            var factionIds = galaxy.Doctrines
                .Where(item => CustomFactionGenerator.CanResearch(
                    content, item.Civil, item.Naval, research.Id))
                .Select(item => item.FactionId)
                .ToArray();
            // A research that no generated faction qualifies for is left as it was.
            if (factionIds.Length != 0)
                content.Research.ReplaceGenerated(research with
                {
                    FactionIds = [.. research.FactionIds, .. factionIds],
                });
        }

        content.Campaigns.ReplaceGenerated(galaxy.Campaign);
    }

    /// <summary>
    /// A cached template is used only when its id matches; a different campaign id falls through to
    /// the catalog lookup and the Sandbox check.
    /// </summary>
    private static CampaignDefinition Template(ContentCatalog content, string campaignId)
    {
        if (Templates.TryGetValue(content, out var cached) && cached.Id == campaignId) return cached;
        var template = content.Campaigns.Find(campaignId, "Sandbox galaxy campaignId").Definition;
        if (template.Sandbox is null || !SandboxRules.IsTemplate(template))
            throw new InvalidDataException(
                $"Sandbox galaxy: campaign '{campaignId}' has no Sandbox rules. " +
                "Choose the sandbox campaign.");
        return template;
    }

    /// <summary>
    /// Slot indices serve as owner indices across every parallel array here. The first loop fills
    /// created and authored slots, the second generates the rest, and the retry loop places homes,
    /// then fixes colours and text.
    /// </summary>
    private static SandboxGalaxy Build(
        ContentCatalog content,
        CampaignDefinition template,
        GameSetup setup,
        CustomFactionDefinition? created)
    {
        var rules = template.Sandbox!;
        var galaxy = setup.Galaxy
            ?? throw new InvalidDataException("Sandbox galaxy: a Sandbox game needs galaxy settings.");
        // First throws if the setup names a size or shape that the rules do not list.
        var size = rules.Sizes.First(item => item.Id == galaxy.SizeId);
        var shape = rules.Shapes.First(item => item.Id == galaxy.ShapeId);
        var layout = template.GalaxyLayout;
        var custom = CustomFactionGenerator.Rules(template, Source);
        var cultures = content.NameSets.Find(rules.NameSetId, "Sandbox galaxy nameSetId").Definition;
        // Slots come in this order: the player, then the other empires, then fallen empires,
        // marauders and, if enabled, one crisis.
        var slots = Slots(content, template, setup, created, cultures);
        var text = new Dictionary<string, string>(StringComparer.Ordinal);
        var names = new string[slots.Length];
        // Holds a colour only for created and authored factions; a null entry asks
        // SandboxIdentity.Colors to choose one after homes are known.
        var setColors = new ColorDefinition?[slots.Length];
        var colors = new ColorDefinition[slots.Length];
        var policies = new CampaignAiDefinition[slots.Length];
        var characters = new string[slots.Length][];
        var factions = new List<FactionDefinition>();
        var portraits = new List<CharacterDefinition>();
        // Filled only for generated factions; Generate uses it to grant research.
        var doctrines = new List<(string FactionId, string Civil, string Naval)>();
        // usedNames collects every name already taken, so that generated names can be checked
        // against them; portraitUses counts portrait sprites across all factions.
        var usedNames = new HashSet<string>(StringComparer.Ordinal);
        var namedBy = new Dictionary<string, int>(StringComparer.Ordinal);
        var portraitUses = new Dictionary<string, int>(StringComparer.Ordinal);

        for (var index = 0; index < slots.Length; index++)
        {
            var slot = slots[index];
            // The officers' text goes into a dictionary that is then dropped, so only their ids
            // and portrait counts are kept from this call.
            if (slot.Created is { } own)
            {
                names[index] = own.Name.Trim();
                colors[index] = own.Color;
                policies[index] = CustomFactionGenerator.Policy(content, template, own, index);
                var made = CustomFactionGenerator.Officers(content, own,
                    new Dictionary<string, string>(StringComparer.Ordinal));
                characters[index] = [.. made.Select(officer => officer.Id)];
                CountPortraits(made, portraitUses);
                usedNames.Add(names[index]);
                setColors[index] = colors[index];
                continue;
            }
            // A slot with neither a created nor an authored faction is left empty here and filled
            // in the generation loop below.
            if (slot.Authored is not { } faction) continue;
            names[index] = content.GetText(faction.NameKey);
            // An authored faction keeps its own colours.
            setColors[index] = colors[index] = faction.Color;
            // An authored faction reuses its AI from a non-sandbox campaign if one exists;
            // otherwise its policy is generated with research limited to what is open to that
            // faction.
            policies[index] = AuthoredPolicy(content, faction.Id, index)
                ?? CustomFactionGenerator.Policy(
                    content, template, index, research => content.Research[research].OpenTo(faction.Id),
                    channel => VisualRandom.For(setup.Seed, faction.Id, channel));
            // Only template characters belonging to the authored faction are carried over.
            characters[index] = [.. template.CharacterIds
                .Where(id => content.Characters[id].FactionId == faction.Id)];
            CountPortraits(characters[index].Select(id => content.Characters[id]), portraitUses);
            usedNames.Add(names[index]);
        }

        var shapes = SandboxIdentity.Parts(content, "shape");
        var patterns = SandboxIdentity.Parts(content, "pattern");
        var emblems = SandboxIdentity.Parts(content, "emblem");

        var civilIds = content.FactionDoctrines.Entries.Select(entry => entry.Definition)
                .Where(item => item.Kind == FactionDoctrineKind.Civil)
                .Select(item => item.Id).ToArray();
        var navalIds = content.FactionDoctrines.Entries.Select(entry => entry.Definition)
            .Where(item => item.Kind == FactionDoctrineKind.Naval)
            .Select(item => item.Id).ToArray();
        var traits = content.FactionTraits.Entries.Select(entry => entry.Definition).ToArray();
        // Checked before the draws below, because they index these arrays and would fail on an
        // empty one.
        if (civilIds.Length == 0 || navalIds.Length == 0 || traits.Length == 0)
            throw new InvalidDataException(
                "Sandbox galaxy: generated factions need a civil doctrine, a naval doctrine and a faction trait in the data.");

        var forms = content.GovernmentForms.Entries.Select(entry => entry.Definition).ToArray();
        var ethicRules = EthicGeneration.Rules(content);
        // Counts how the already fixed policies lean on each ethic axis: slot axis*2 for positive,
        // axis*2+1 for negative. For example, axis 1 held at -3 adds to cue[3]. Generated slots
        // still have null policies, so only created and authored factions count.
        var cue = new int[EthicGeneration.UseCount];
        foreach (var policy in policies)
        {
            var held = policy?.Personality.Ethics;
            if (held is null) continue;
            foreach (var axis in EthicPositions.Axes)
                if (held[axis] != 0) cue[(int)axis * 2 + (held[axis] > 0 ? 0 : 1)]++;
        }
        // Maps a slot index to its entry in factions, or -1 for slots that are not generated, so
        // the placement loop can find and rewrite that entry.
        var colorsGenerated = new int[slots.Length];
        Array.Fill(colorsGenerated, -1);

        for (var index = 0; index < slots.Length; index++)
        {
            var slot = slots[index];
            if (slot.Created is not null || slot.Authored is not null) continue;
            // Each strand is asked separately, so adding one cannot redraw another.
            var id = slot.FactionId;
            // Each call builds a random from the seed, the faction id and the channel name, so
            // each aspect draws from its own stream.
            System.Random Sub(string channel) => VisualRandom.For(setup.Seed, id, channel);
            // The civil doctrine, naval doctrine and trait come from one stream in this order;
            // reordering them changes what a seed produces.
            var doctrine = Sub("doctrines");
            var civil = civilIds[doctrine.Next(civilIds.Length)];
            var navalDoctrine = navalIds[doctrine.Next(navalIds.Length)];
            var trait = traits[doctrine.Next(traits.Length)];
            var ethics = ethicRules is null ? EthicPositions.None
                : EthicGeneration.Sample(ethicRules, Sub("ethics"), cue);
            policies[index] = CustomFactionGenerator.Policy(
                content, template, index, research => CustomFactionGenerator.CanResearch(
                    content, civil, navalDoctrine, research),
                Sub, ethics);
            // Only empires get a government form, and only when the data defines any.
            var government = slot.Role == FactionRole.Empire && forms.Length > 0
                ? forms[SandboxGovernment.Choose(forms, policies[index].Personality, Sub("government"))] : null;
            names[index] = SandboxIdentity.Name(content, cultures, slot.Role, slot.Culture,
                Sub("name"), usedNames, namedBy, government, policies[index].Personality);
            colorsGenerated[index] = factions.Count;
            // ShipDesignSeed is drawn from 1 up to int.MaxValue - 1, so it is never 0.
            factions.Add(new FactionDefinition
            {
                Id = id, NameKey = $"{id}.name", DescriptionKey = $"{id}.description", Color = new(),
                Role = slot.Role, ShipDesignSeed = Sub("ship-design").Next(1, int.MaxValue),
                Stations = FactionStationChoices.Choose(content, setup.Seed, id),
                GovernorTransport = new() { LengthMeters = custom.GovernorTransportLength.Sample(Sub("transport")) },
                Diplomacy = custom.Diplomacy?.Sample(Sub("diplomacy")) ?? new(),
                FleetUpkeepPercent = trait.FleetUpkeepPercent,
                BuildingCostPercent = trait.BuildingCostPercent,
                ResearchPercent = trait.ResearchPercent,
                FoundingCostPercent = trait.FoundingCostPercent,
                GovernmentFormId = government?.Id,
                // Civic and origin are drawn from what fitted the faction's character.
                CivicId = slot.Role == FactionRole.Empire
                    ? EmpireChoiceSelection.Choose(content, EmpireChoiceKind.Civic,
                        policies[index].Personality, setup.Seed, id) : null,
                OriginId = slot.Role == FactionRole.Empire
                    ? EmpireChoiceSelection.Choose(content, EmpireChoiceKind.Origin,
                        policies[index].Personality, setup.Seed, id) : null,
            });
            text[$"{id}.name"] = names[index];
            doctrines.Add((id, civil, navalDoctrine));
            // Only empires get officers; the call also writes their name text and adds to the
            // shared portrait counts.
            if (slot.Role == FactionRole.Empire)
            {
                var officers = CustomFactionGenerator.Officers(content, custom.Officers, id,
                    slot.Culture.GivenNames, slot.Culture.FamilyNames, slot.Culture.FeminineGivenNames,
                    Sub("officers"), text, portraitUses);
                portraits.AddRange(officers);
                characters[index] = [.. officers.Select(officer => officer.Id)];
            }
            else characters[index] = [];
        }

        // Colours are settled once the headquarters are placed.
        var homes = slots.Select(slot => Holdings(template, slot.Role)).ToArray();
        // homes holds how many holdings each slot's role needs, which the placement step reads.
        // Each layout attempt makes a new map from the seed, template id and attempt number, and a
        // null map moves on to the next attempt. Each placement uses its own channel, such as
        // "homes.2.5" for layout 2 and placement 5. The first placement that passes the resource
        // check returns.
        for (var attempt = 0; attempt < LayoutAttempts; attempt++)
        {
            if (SandboxLayout.Generate(size, shape, layout.MinimumSystemSeparation,
                setup.Seed, template.Id, attempt) is not { } map) continue;
            for (var homeAttempt = 0; homeAttempt < HomeAttempts; homeAttempt++)
            {
                if (SandboxHomes.Place(map, slots, homes, galaxy.SpreadEmpires,
                    VisualRandom.For(setup.Seed, template.Id, $"homes.{attempt}.{homeAttempt}")) is not { } empires) continue;
                // The campaign is assembled before colours are known, because it is needed to test
                // the starting resources and a rejected placement should cost no colour work.
                var result = Assemble(content, template, setup, size, slots, policies, characters, map, empires);
                if (!GalaxyStartingResources.HasEligibleSites(result)) continue;
                // A home's position is that of the first member of its home province, which
                // Assemble makes the capital; -1 in empires marks a slot given no home, which
                // keeps a null position.
                var homePositions = new Vector2?[slots.Length];
                for (var index = 0; index < slots.Length; index++)
                    if (empires[index] >= 0)
                        homePositions[index] = map.Positions[map.Members[empires[index]][0]];
                var resolved = SandboxIdentity.Colors(setColors, homePositions,
                    owner => VisualRandom.For(setup.Seed, slots[owner].FactionId, "colour"));
                // Every slot's colour is updated, but only generated factions have their
                // definitions rewritten. Metal is drawn before detail from the same paint stream.
                // Ship paint leads with the colour, and station paint swaps colour and metal.
                for (var index = 0; index < slots.Length; index++)
                {
                    colors[index] = resolved[index];
                    if (colorsGenerated[index] < 0) continue;
                    var identity = slots[index].FactionId;
                    var color = resolved[index];
                    var paintRandom = VisualRandom.For(setup.Seed, identity, "paint");
                    var metal = SandboxIdentity.Metal(color, paintRandom);
                    var detail = SandboxIdentity.Detail(color, paintRandom);
                    factions[colorsGenerated[index]] = factions[colorsGenerated[index]] with
                    {
                        Color = color,
                        Heraldry = SandboxIdentity.Heraldry(shapes, patterns, emblems,
                            color, metal, detail,
                            VisualRandom.For(setup.Seed, identity, "heraldry")),
                        ShipPaint = new FactionPaintDefinition { Primary = color, Secondary = metal, Tertiary = detail },
                        StationPaint = new FactionPaintDefinition { Primary = metal, Secondary = color, Tertiary = detail },
                    };
                }
                // Place text comes after placement, because descriptions name the home province.
                AddPlaceText(content, template, setup, cultures, slots, names, map, empires, text);
                SandboxBackstories.Add(content, template, setup, slots, factions, empires, text);
                var paintedHomes = new List<SandboxPreviewHome>();
                for (var index = 0; index < slots.Length; index++)
                    if (empires[index] >= 0)
                    {
                        var at = map.Positions[map.Members[empires[index]][0]];
                        paintedHomes.Add(new SandboxPreviewHome(at.X, at.Y, colors[index],
                            slots[index].Role, slots[index].IsPlayer, names[index]));
                    }
                // factions and portraits hold only generated entries; created and authored ones
                // already exist in the catalog.
                return new(result, [.. factions], [.. portraits], text, doctrines.ToArray(), paintedHomes.ToArray());
            }
        }
        // Reached only after all 128 tries failed.
        throw new InvalidDataException(
            $"{Source}: seed {setup.Seed} found no {galaxy.SizeId} {galaxy.ShapeId} galaxy with room for " +
            $"{slots.Length} factions and their starting resources. Choose fewer empires or " +
            "threats, a larger galaxy, or another seed.");
    }

    /// <summary>
    /// The player slot comes first. Template factions other than the player's are sorted by ordinal
    /// before the seeded shuffle, so the result depends on the seed and the set of ids rather than
    /// on their listed order.
    /// </summary>
    private static SandboxSlot[] Slots(
        ContentCatalog content,
        CampaignDefinition template,
        GameSetup setup,
        CustomFactionDefinition? created,
        NameSetDefinition names)
    {
        var rules = template.Sandbox!;
        var galaxy = setup.Galaxy!;
        var random = VisualRandom.For(setup.Seed, template.Id, "factions");
        // The player's faction is either created, authored, or generated from nothing.
        var player = created is null
            ? (setup.PlayerFactionId is null ? new SandboxSlot
            {
                Role = FactionRole.Empire, FactionId = "", IsPlayer = true,
            } : new SandboxSlot
            {
                Role = FactionRole.Empire, FactionId = setup.PlayerFactionId,
                IsPlayer = true, Authored = content.Factions[setup.PlayerFactionId],
            })
            : new SandboxSlot { Role = FactionRole.Empire, FactionId = created.Id, IsPlayer = true, Created = created };
        var candidates = template.FactionIds.Where(id => id != setup.PlayerFactionId)
            .Order(StringComparer.Ordinal).ToArray();
        random.Shuffle(candidates);
        var others = new List<SandboxSlot>();
        // Because of the short circuit, a percent roll is drawn only while a place is free. For
        // example, with 4 empires there are 3 places, and with a 50 percent chance each candidate
        // is rolled in shuffled order until 3 are taken.
        foreach (var id in candidates)
            if (others.Count < galaxy.EmpireCount - 1
                && random.Next(100) < rules.AuthoredFactionPercent)
                others.Add(new SandboxSlot
                {
                    Role = FactionRole.Empire, FactionId = id, Authored = content.Factions[id],
                });
        // Any places still free become blank generated empires; the shuffle then mixes them with
        // the authored ones.
        while (others.Count < galaxy.EmpireCount - 1)
            others.Add(new SandboxSlot { Role = FactionRole.Empire, FactionId = "" });
        var empires = others.ToArray();
        random.Shuffle(empires);

        var slots = new List<SandboxSlot> { player };
        slots.AddRange(empires);
        for (var index = 0; index < setup.Threats.FallenEmpireCount; index++)
            slots.Add(new() { Role = FactionRole.FallenEmpire, FactionId = "" });
        for (var index = 0; index < setup.Threats.MarauderCount; index++)
            slots.Add(new() { Role = FactionRole.Marauder, FactionId = "" });
        // A crisis slot is added only when the template defines threats and the setup enables it.
        if (template.Threats is not null && setup.Threats.CrisisEnabled)
            slots.Add(new() { Role = FactionRole.Crisis, FactionId = "" });

        // Drawn before any home is fitted, so changing the headquarters count cannot
        // change anyone's culture or identity material.
        var cultures = names.Cultures.ToArray();
        VisualRandom.For(setup.Seed, template.Id, "cultures").Shuffle(cultures);
        // Blank ids become index based ids, for example "t.faction.3" for slot 3 of template "t".
        // Cultures cycle, so with 2 cultures five blank slots get 0, 1, 0, 1, 0. An empty culture
        // list would make the modulo divide by zero. Created and authored slots get no culture.
        var next = 0;
        for (var index = 0; index < slots.Count; index++)
            if (slots[index].FactionId.Length == 0)
                slots[index] = slots[index] with
                {
                    FactionId = $"{template.Id}.faction.{index}",
                    Culture = cultures[next++ % cultures.Length],
                };
        return [.. slots];
    }

    /// <summary>
    /// Builds the systems, then each homed slot's holdings, fleets and credits, then the provinces,
    /// and returns the template with all of them swapped in. A slot whose home is -1 keeps 0
    /// credits and gets no holdings or fleets.
    /// </summary>
    private static CampaignDefinition Assemble(
        ContentCatalog content, CampaignDefinition template, GameSetup setup, SandboxGalaxySizeDefinition size,
        SandboxSlot[] slots, CampaignAiDefinition[] policies, string[][] characterIds,
        SandboxMap map, int[] homes)
    {
        var galaxy = setup.Galaxy!;
        var layout = template.GalaxyLayout;
        var unowned = layout.UnownedSystems!;
        var custom = template.FactionCreation!;
        var shipyardSite = content.Buildings[unowned.ShipyardBuildingId].MapSite
            ?? throw new InvalidDataException($"Sandbox galaxy: building '{unowned.ShipyardBuildingId}' needs a map site for the shipyards of unclaimed systems.");
        // Planets are dealt from a shuffled deck that is reshuffled when used up, so each planet
        // appears once per pass. For example, 3 planets over 7 systems give passes of 3, 3 and 1.
        var planets = layout.PlanetIds.ToArray();
        var planetRandom = VisualRandom.For(setup.Seed, template.Id, "planets");
        planetRandom.Shuffle(planets);
        var next = 0;
        var systems = new CampaignSystemDefinition[map.Positions.Length];
        for (var index = 0; index < systems.Length; index++)
        {
            var id = $"{template.Id}.system.{index}";
            // Each system has its own stream, from which income is drawn before the shipyard
            // model.
            var random = VisualRandom.For(setup.Seed, id, "holding-composition");
            if (next == planets.Length) { planetRandom.Shuffle(planets); next = 0; }
            systems[index] = new()
            {
                Id = id,
                NameKey = $"{id}.name",
                Owner = -1,
                Position = new(map.Positions[index].X, 0, map.Positions[index].Y),
                IncomePerTurn = Percent(unowned.IncomePerTurn.Sample(random), galaxy.ResourcePercent),
                ShipyardModelId = shipyardSite.Models[random.Next(shipyardSite.Models.Length)].ModelId,
                PlanetId = planets[next++],
            };
        }

        var fleets = new List<CampaignFleetDefinition>();
        var credits = new int[slots.Length];
        for (var owner = 0; owner < slots.Length; owner++)
        {
            var slot = slots[owner];
            if (homes[owner] < 0) continue;
            var members = map.Members[homes[owner]];
            var capitalId = systems[members[0]].Id;
            ValueTuple<FactionCreationHolding, int>[] sites;
            int reserves;
            string? secondFleet = null;
            if (slot.Role == FactionRole.Empire)
            {
                // A created faction draws its start from its own definition; any other
                // empire from its seeded strand.
                var random = slot.Created is { } own
                    ? CustomFactionGenerator.Random(own, "start")
                    : VisualRandom.For(setup.Seed, slot.FactionId, "start");
                var start = CustomFactionStart.Sample(custom, random);
                (sites, reserves) = (start.Holdings, start.Credits);
                fleets.Add(new()
                {
                    Id = $"{slot.FactionId}.fleet.0", NameKey = custom.HomeFleetNameKey,
                    SystemId = capitalId, Owner = owner, RecruitmentIds = [start.Recruitment],
                });
                // The second fleet's recruit is drawn from its own strand.
                var secondRules = template.Sandbox!;
                var secondRandom = slot.Created is { } made
                    ? CustomFactionGenerator.Random(made, SecondFleetChannel)
                    : VisualRandom.For(setup.Seed, slot.FactionId, SecondFleetChannel);
                secondFleet = SecondFleet(secondRules, secondRandom);
            }
            else
            {
                var rules = slot.Role == FactionRole.FallenEmpire
                    ? template.Threats!.FallenEmpireStart : template.Threats!.MarauderStart;
                var random = VisualRandom.For(setup.Seed, slot.FactionId, "start");
                // Threat holdings' income is rounded down to tens, for example 157 to 150, and
                // starting credits to hundreds, for example 2350 to 2300. Every fleet shares the
                // same recruitment list.
                sites = [.. rules.Holdings.Select(holding => new ValueTuple<FactionCreationHolding, int>(
                    holding, holding.IncomePerTurn.Sample(random) / 10 * 10))];
                reserves = rules.StartingCredits.Sample(random) / 100 * 100;
                var count = rules.FleetCount.Sample(random);
                for (var index = 0; index < count; index++)
                    fleets.Add(new()
                    {
                        Id = $"{slot.FactionId}.fleet.{index}", NameKey = rules.FleetNameKey ?? custom.HomeFleetNameKey,
                        SystemId = capitalId, Owner = owner, RecruitmentIds = [.. rules.RecruitmentIds],
                    });
            }
            // The other members are sorted by id before the seeded order, so the random keys are
            // assigned in a fixed order whatever order the map lists them in. OrderBy draws one
            // key per element. The capital is prepended, and only as many systems are granted as
            // there are sites, each paired by index with its site.
            var order = VisualRandom.For(setup.Seed, slot.FactionId, "holdings");
            var siteCount = sites.Length;
            // The capital comes first; the other members follow in a seeded order.
            var granted = map.Members[homes[owner]].Skip(1)
                .OrderBy(index => systems[index].Id, StringComparer.Ordinal)
                .OrderBy(_ => order.Next())
                .Prepend(members[0]).Take(siteCount).ToArray();
            for (var index = 0; index < granted.Length; index++)
                systems[granted[index]] = CustomFactionStart.Grant(systems[granted[index]], owner, sites[index]);
            if (secondFleet is not null)
            {
                // The second fleet starts at the second granted system, or at the capital when
                // only one was granted (Min(1, 0) is 0).
                var index = granted[Math.Min(1, granted.Length - 1)];
                var standing = systems[index].StartingBuildingIds;
                // Only buildings the system lacks are appended, so no id is listed twice.
                var carried = template.Sandbox!.SecondFleetBuildingIds
                    .Where(id => !standing.Contains(id, StringComparer.Ordinal)).ToArray();
                if (carried.Length != 0) systems[index] = systems[index] with
                {
                    StartingBuildingIds = [.. standing, .. carried],
                };
                fleets.Add(new()
                {
                    Id = $"{slot.FactionId}.fleet.1", NameKey = template.Sandbox!.SecondFleetNameKey,
                    SystemId = systems[index].Id, Owner = owner, RecruitmentIds = [secondFleet],
                });
            }
            // The long product avoids overflow before scaling, and the result is floored to
            // hundreds. For example, 2500 at 150 percent gives 375000 / 100 = 3750, then / 100 *
            // 100 = 3700.
            credits[owner] = (int)((long)reserves * galaxy.StartingCreditsPercent / 100 / 100 * 100);
        }

        // Each map centre becomes a province whose capital is its first member, with an income
        // bonus drawn from a stream per province.
        var provinces = new ProvinceDefinition[map.Centers.Length];
        for (var index = 0; index < provinces.Length; index++)
        {
            var id = $"{template.Id}.province.{index}";
            provinces[index] = new()
            {
                Id = id, NameKey = $"{id}.name",
                CapitalSystemId = systems[map.Members[index][0]].Id,
                SystemIds = [.. map.Members[index].Select(i => systems[i].Id)],
                Boundary = GalaxyCells.Boundary(map.Cells[index]),
                IncomeBonusPercent = template.Sandbox!.ProvinceIncomeBonusPercent.Sample(VisualRandom.For(setup.Seed, id, "income-bonus")),
            };
        }
        // The camera distances only grow with the map and are capped at 1e6. For example, a size
        // radius of 3000 against a layout radius of 1000 gives a scale of 3, turning an overview
        // of 2000 into 6000.
        var mapScale = MathF.Max(1f, size.Radius / layout.Radius);
        // Resource rules scale with ResourcePercent. At 200 percent, MinimumDeposits 3 becomes 6,
        // and SystemsPerDeposit 5 becomes Round(2.5), which rounds to even and gives 2, with a
        // floor of 1. A SystemsPerDeposit of zero or below is kept as it is.
        return template with
        {
            Systems = systems,
            Provinces = provinces,
            Fleets = [.. fleets],
            Ai = [.. policies],
            StartingCredits = credits,
            FactionIds = [.. slots.Select(slot => slot.FactionId)],
            CharacterIds = [.. characterIds.SelectMany(ids => ids)],
            Diplomacy = template.Diplomacy with { StartAtWar = galaxy.StartAtWar },
            Camera = template.Camera with
            {
                OverviewMeters = MathF.Min(1e6f, template.Camera.OverviewMeters * mapScale),
                FarthestMeters = MathF.Min(1e6f, template.Camera.FarthestMeters * mapScale),
            },
            GalaxyLayout = layout with
            {
                Seed = setup.Seed, Radius = size.Radius,
                // Fixed by the generator: a second count would let an editor disagree
                // with the systems it was handed.
                MinimumSystemCount = null, MaximumSystemCount = null,
                AdditionalSystemNameKeys = [],
                UnownedSystems = unowned with
                {
                    IncomePerTurn = new(
                        Percent(unowned.IncomePerTurn.Minimum, galaxy.ResourcePercent),
                        Percent(unowned.IncomePerTurn.Maximum, galaxy.ResourcePercent)),
                },
                ResourceDistribution = [.. layout.ResourceDistribution.Select(rule => rule with
                {
                    MinimumDeposits = (int)Math.Ceiling(rule.MinimumDeposits * galaxy.ResourcePercent / 100.0),
                    SystemsPerDeposit = rule.SystemsPerDeposit <= 0
                        ? rule.SystemsPerDeposit : Math.Max(1, (int)Math.Round(rule.SystemsPerDeposit * 100.0 / galaxy.ResourcePercent)),
                })],
            },
        };
    }

    /// <summary>
    /// Names are taken from deduplicated, shuffled lists, so if there are fewer names than systems
    /// or provinces, the later ones get no text from here.
    /// </summary>
    private static void AddPlaceText(
        ContentCatalog content, CampaignDefinition template, GameSetup setup, NameSetDefinition names,
        SandboxSlot[] slots, string[] factionNames, SandboxMap map, int[] homes, Dictionary<string, string> text)
    {
        var rules = template.Sandbox!;
        var systems = Shuffled(names.SystemNames,
            VisualRandom.For(setup.Seed, template.Id, "system-names"), map.Positions.Length);
        var provinceNames = Shuffled(names.ProvinceNames,
            VisualRandom.For(setup.Seed, template.Id, "province-names"), map.Centers.Length);
        for (var index = 0; index < systems.Length; index++)
            text[$"{template.Id}.system.{index}.name"] = systems[index];
        for (var index = 0; index < provinceNames.Length; index++)
            text[$"{template.Id}.province.{index}.name"] = provinceNames[index];
        for (var index = 0; index < slots.Length; index++)
        {
            var slot = slots[index];
            if (slot.Created is not null || slot.Authored is not null) continue;  // Their own text.
            var fallback = slot.Role switch
            {
                FactionRole.FallenEmpire => rules.FallenEmpireDescriptionKey,
                FactionRole.Marauder => rules.MarauderDescriptionKey,
                FactionRole.Crisis => rules.CrisisDescriptionKey,
                _ => rules.EmpireDescriptionKey,
            };
            // {name} is always filled; {place} is filled only when the slot has a home, and
            // otherwise stays in the text.
            var description = content.GetText(fallback).Replace("{name}", factionNames[index], StringComparison.Ordinal);
            if (homes[index] >= 0)
                description = description.Replace("{place}", provinceNames[homes[index]], StringComparison.Ordinal);
            text[$"{slot.FactionId}.description"] = description;
        }
    }

    /// <summary>
    /// Takes the AI of the first non-sandbox campaign, in catalog order, that lists the faction and
    /// has a policy for its index, and renumbers its owner to this galaxy's slot.
    /// </summary>
    private static CampaignAiDefinition? AuthoredPolicy(ContentCatalog content, string factionId, int owner)
    {
        foreach (var entry in content.Campaigns.Entries)
        {
            var campaign = entry.Definition;
            if (campaign.Sandbox is not null) continue;
            var index = Array.IndexOf(campaign.FactionIds, factionId);
            if (index < 0) continue;
            var policy = campaign.Ai.FirstOrDefault(policy => policy.Owner == index);
            if (policy is not null) return policy with { Owner = owner };
        }
        return null;
    }

    /// <summary>
    /// Returns null when the rules list no recruitments; otherwise it makes exactly one draw from
    /// the given stream.
    /// </summary>
    internal static string? SecondFleet(SandboxRulesDefinition rules, System.Random random)
    {
        if (rules.SecondFleetRecruitmentIds.Length == 0) return null;
        return rules.SecondFleetRecruitmentIds[random.Next(
            rules.SecondFleetRecruitmentIds.Length)];
    }

    /// <summary>
    /// A crisis, or any other role, needs no holdings.
    /// </summary>
    private static int Holdings(CampaignDefinition template, FactionRole role) => role switch
    {
        FactionRole.Empire => template.FactionCreation!.Holdings.Length,
        FactionRole.FallenEmpire => template.Threats!.FallenEmpireStart.Holdings.Length,
        FactionRole.Marauder => template.Threats!.MarauderStart.Holdings.Length,
        _ => 0,
    };

    /// <summary>
    /// Blank and duplicate names are dropped before shuffling, so the result can be shorter than
    /// count.
    /// </summary>
    private static string[] Shuffled(string[] names, System.Random random, int count)
    {
        var unique = names.Where(name => !string.IsNullOrWhiteSpace(name)).Distinct(StringComparer.Ordinal).ToArray();
        random.Shuffle(unique);
        return [.. unique.Take(count)];
    }

    // Taken into the same budget as a designed face, so a faction drawn from the shared
    // pool cannot wear one somebody else now has.
    private static void CountPortraits(
        IEnumerable<CharacterDefinition> characters, Dictionary<string, int> uses)
        {
        // Each character with a portrait sprite adds one use of that sprite; characters without
        // one are skipped.
        foreach (var character in characters)
            if (character.PortraitSprite is { } sprite)
                uses[sprite] = uses.GetValueOrDefault(sprite) + 1;
        }

    /// <summary>
    /// Rounds to the nearest integer, with ties to even, and never returns a negative value. For
    /// example, 15 at 150 percent gives 22.5, which rounds to 22.
    /// </summary>
    private static int Percent(int value, int percent)
        => Math.Max(0, (int)Math.Round(value * (double)percent / 100));
}
