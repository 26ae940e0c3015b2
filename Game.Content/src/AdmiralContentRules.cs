/*
 * Validates every admiral rules entry in a content catalog, and Require throws
 * InvalidDataException naming the entry and a repair hint at the first check that fails. The
 * entry-point Validate walks the catalog's admiral entries and calls the private Validate on each.
 * That method checks ranks, experience, loyalty, stakes, recruitment and event pacing, then hands
 * off to the skill, trait, event, start and backstory validators, and ends with the faction
 * culture mapping. The order matters because later checks read values that earlier checks guarded,
 * such as the last rank's experience and the non-null sub-objects. Text, character, faction and
 * name set references are resolved through the catalog's RequireText and Find lookups, and Bounds
 * supplies the allowed range for each effect kind.
 */
namespace Game.Content;

/// <summary>
/// Checks the authored admiral rules; their references and magnitudes are
/// validated here.
/// </summary>
internal static class AdmiralContentRules
{
    /// <summary>Each backstory slot and role needs at least twenty fragments.</summary>
    internal const int MinimumFragments = 20;

    /// <summary>Validates admiral content.</summary>
    /// <param name="content">The whole source catalog.</param>
    internal static void Validate(ContentCatalog content)
    {
        // The source label joins the entry's source with its id in brackets, so a failure reads
        // like "file [id]: repair hint".
        foreach (ContentEntry<AdmiralRulesDefinition> entry in content.Admirals.Entries)
            Validate(content, entry.Definition, $"{entry.Source} [{entry.Definition.Id}]");

        // Runs once, after every entry has been checked, and looks up the fixed id shown here with
        // "admirals" as the source label.
        content.Admirals.Find("twspace.admirals", "admirals");
    }

    /// <summary>
    /// Checks one rules definition and passes the same source label to each sub-validator. Require
    /// stops the walk at the first failing rule, so a definition is only partly checked when it
    /// fails.
    /// </summary>
    private static void Validate(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        string source)
    {
        // The rank count must be between 2 and 20 (MinimumFragments doubles as the upper bound),
        // and rank 0 must start at zero experience. This check has to come first because the loop
        // below and the recruitment and start checks read Ranks[0] and Ranks[^1].
        Require(
            rules.Ranks != null && rules.Ranks.Length >= 2
            && rules.Ranks.Length <= MinimumFragments
            && rules.Ranks[0].Experience == 0,
            source,
            "Supply 2-20 ranks; the first needs experience 0.");

        for (int rank = 0; rank < rules.Ranks.Length; rank++)
        {
            content.RequireText(rules.Ranks[rank].NameKey, source + " ranks");
            // Rank 0 has no previous rank to compare with, so only its name text is checked.
            if (rank == 0) continue;

            // Experience must rise and must not pass 1,000,000, and from rank 2 on each step must
            // be at least the step before it. For example, 0, 100, 250, 450 gives steps of 100,
            // 150 and 200 and passes, but 0, 100, 150 fails because its second step of 50 is
            // smaller than the first step of 100.
            int difference = rules.Ranks[rank].Experience
                             - rules.Ranks[rank - 1].Experience;
            Require(
                difference > 0 && rules.Ranks[rank].Experience <= 1_000_000
                && (rank == 1
                    || difference >= rules.Ranks[rank - 1].Experience
                        - rules.Ranks[rank - 2].Experience),
                source,
                "Each rank needs more experience than the last, and each step at least the step before.");
        }

        int points = rules.SkillPointsPerRank;
        // Skill points per rank must be between 0 and 5.
        Require(points >= 0 && points <= 5, source,
            "Use skillPointsPerRank 0-5.");

        AdmiralExperienceDefinition experience = rules.Experience;
        // Require carries DoesNotReturnIf(false), so the compiler treats experience as non-null
        // after this call, and execution never reaches the dereferences below with a null value.
        Require(experience != null, source, "Supply experience rules.");
        (IntRangeDefinition reward, string name)[] experienceRules =
        {
            (experience.BattleWon, "battleWon"),
            (experience.BattleLost, "battleLost"),
            (experience.Siege, "siege"),
            (experience.Capture, "capture"),
            (experience.Raid, "raid"),
            (experience.TurnAtWar, "turnAtWar")
        };

        // Each of the six experience rewards is range-checked with the same bounds of 0 to 10,000,
        // and the field name goes into the error label.
        for (int i = 0; i < experienceRules.Length; i++)
        {
            (IntRangeDefinition reward, string name) = experienceRules[i];
            reward.Validate(source, "experience." + name, 0, 10_000);
        }

        // The per-thousand value is a rate out of 1000, so it must be between 0 and 1000.
        Require(
            experience.PerThousandValue >= 0
            && experience.PerThousandValue <= 1000,
            source, "Use experience.perThousandValue 0-1000.");

        AdmiralLoyaltyDefinition loyalty = rules.Loyalty;
        Require(loyalty != null, source, "Supply loyalty rules.");
        // Positive events (victory, rank-up, recovery after defection) are bounded to zero or
        // above. Negative events are bounded to zero or below, and dismissal allows the widest
        // drop, down to -100.
        loyalty.Victory.Validate(source, "loyalty.victory", 0, 30);
        loyalty.RankUp.Validate(source, "loyalty.rankUp", 0, 30);
        loyalty.Defeat.Validate(source, "loyalty.defeat", -30, 0);
        loyalty.PassedOver.Validate(source, "loyalty.passedOver", -50, 0);
        loyalty.Dismissed.Validate(source, "loyalty.dismissed", -100, 0);
        loyalty.DismissalWitness.Validate(source, "loyalty.dismissalWitness", -30, 0);
        loyalty.AfterDefection.Validate(source, "loyalty.afterDefection", 0, 100);

        // Defection must sit at or below the disloyal warning level, so the warning threshold is
        // always reached before the defection threshold.
        Require(
            loyalty.RivalPerTurn >= -10 && loyalty.RivalPerTurn <= 0
            && loyalty.DisloyalWarning >= 1 && loyalty.DisloyalWarning <= 100
            && loyalty.Defection >= 0
            && loyalty.Defection <= loyalty.DisloyalWarning
            && loyalty.DefectionChancePerMille >= 0
            && loyalty.DefectionChancePerMille <= 1_000
            && loyalty.HistoryTurns >= 1 && loyalty.HistoryTurns <= 100,
            source, "Use loyalty.rivalPerTurn -10-0, disloyalWarning 1-100, defection 0 to disloyalWarning, defectionChancePerMille 0-1000 and historyTurns 1-100.");

        AdmiralStakesDefinition stakes = rules.Stakes;
        // HeavyLossPercent starts at 1 rather than 0. DeathChancePerLossPercent may reach 1,000,
        // while the other chances are plain percentages capped at 100.
        Require(
            stakes != null && stakes.HeavyLossPercent >= 1 && stakes.HeavyLossPercent <= 100
            && stakes.WoundChancePercent >= 0 && stakes.WoundChancePercent <= 100
            && stakes.DeathChancePercent >= 0 && stakes.DeathChancePercent <= 100
            && stakes.DeathChancePerLossPercent >= 0
            && stakes.DeathChancePerLossPercent <= 1_000
            && stakes.FleetLostDeathChancePercent >= 0
            && stakes.FleetLostDeathChancePercent <= 100,
            source,
            "Use stakes percentages 0-100 and heavyLossPercent 1-100.");
        // Wound duration must be at least one turn.
        stakes.WoundTurns.Validate(source, "stakes.woundTurns", 1, 100);
        // Receives the whole rules object so that candidate experience can be capped at the last
        // rank's experience, which the rank check above has already guarded.
        ValidateRecruitment(
            content,
            rules,
            rules.Recruitment,
            source + " recruitment");

        AdmiralEventPacingDefinition pacing = rules.EventPacing;
        // A null pacing object fails here before its gap ranges are read below.
        Require(
            pacing != null && pacing.ChancePercent >= 0
            && pacing.ChancePercent <= 100 && pacing.FirstTurn >= 0
            && pacing.FirstTurn <= 1_000 && pacing.AmountVariationPercent >= 0
            && pacing.AmountVariationPercent <= 50,
            source,
            "Use eventPacing chancePercent 0-100, firstTurn 0-1000 and amountVariationPercent 0-50.");
        pacing.CharacterGapTurns.Validate(
            source, "eventPacing.characterGapTurns", 1, 500);
        pacing.FactionGapTurns.Validate(
            source, "eventPacing.factionGapTurns", 1, 500);

        // These validators run in this order because ValidateEvents and ValidateStarts look up
        // traits by id and kind, and ValidateRecruitment and ValidateStarts read ranks, all of
        // which were checked earlier.
        ValidateSkills(content, rules, source);
        ValidateTraits(content, rules, source);
        ValidateEvents(content, rules, source);
        ValidateStarts(content, rules, source);
        ValidateBackstories(content, rules, source);

        // The name set is fetched once so that each faction's culture ids can be matched against
        // its Cultures list.
        NameSetDefinition names = content.NameSets.Find(
            rules.NameSetId,
            source + " nameSetId").Definition;

        // Each culture entry must name a known faction and at least one culture id, and every id
        // must appear in the name set's cultures.
        foreach (AdmiralFactionCultureDefinition culture in rules.FactionCultures)
        {
            content.Factions.Find(culture.FactionId, source + " factionCultures");
            Require(
                culture.CultureIds != null && culture.CultureIds.Length > 0
                && culture.CultureIds.All(
                    id => names.Cultures.Any(known => known.Id == id)),
                source,
                $"Faction '{culture.FactionId}' needs culture ids from name set '{rules.NameSetId}'.");
        }
    }

    private static void ValidateRecruitment(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        AdmiralRecruitmentDefinition recruitment,
        string source)
    {
        Require(recruitment != null, source, "Supply recruitment rules.");
        recruitment.CandidatesPerFaction.Validate(
            source,
            "candidatesPerFaction",
            0,
            64);
        recruitment.StartingCandidates.Validate(
            source,
            "startingCandidates",
            0,
            64);
        recruitment.ArrivalGapTurns.Validate(
            source,
            "arrivalGapTurns",
            1,
            200);
        // The upper bound comes from the last rank, so a candidate can never start with more
        // experience than the top rank requires.
        recruitment.CandidateExperience.Validate(
            source,
            "candidateExperience",
            0,
            rules.Ranks[^1].Experience);
        // AppointmentTravelTurns is a float, so it is first checked with float.IsFinite, which
        // rejects NaN and infinities that the range comparisons alone would not catch in a useful
        // way.
        Require(
            recruitment.CostVariationPercent >= 0
            && recruitment.CostVariationPercent <= 90
            && recruitment.RecruitCostPercent >= 0
            && recruitment.RecruitCostPercent <= 1_000
            && recruitment.RankFee >= 0 && recruitment.RankFee <= 100_000
            && float.IsFinite(recruitment.AppointmentTravelTurns)
            && recruitment.AppointmentTravelTurns >= 0
            && recruitment.AppointmentTravelTurns <= 100f,
            source,
            "Use costVariationPercent 0-90, recruitCostPercent 0-1000, rankFee 0-100000 and appointmentTravelTurns 0-100.");

        FactionCreationOfficerRole[] roles = recruitment.Roles;
        Require(
            roles != null && roles.Length > 0,
            source,
            "Supply at least one candidate role.");
        foreach (FactionCreationOfficerRole role in roles)
        {
            content.RequireText(
                role.DescriptionKey,
                source + " roles");
            role.StartingLoyalty.Validate(
                source,
                "roles.startingLoyalty",
                0,
                100);
            GovernorAbilityDefinition governor = role.Governor;
            // Governor income and production are percentages from 0 to 100, while growth and
            // stability per turn are capped at 20 through MinimumFragments.
            Require(
                role.AppointmentCost >= 0
                && role.AppointmentCost <= 1_000_000
                && role.SalaryPerTurn >= 0
                && role.SalaryPerTurn <= 100_000
                && governor != null
                && governor.IncomePercent >= 0
                && governor.IncomePercent <= 100
                && governor.ProductionPercent >= 0
                && governor.ProductionPercent <= 100
                && governor.GrowthPerTurn >= 0
                && governor.GrowthPerTurn <= MinimumFragments
                && governor.StabilityPerTurn >= 0
                && governor.StabilityPerTurn <= MinimumFragments,
                source,
                "Use role appointmentCost 0-1000000, salaryPerTurn 0-100000 and bounded governor abilities.");
            // A candidate role must leave both tax preferences null and its policy preference list
            // empty.
            Require(
                role.PreferredTaxId == null && role.DislikedTaxId == null
                && role.PolicyPreferences.Length == 0,
                source,
                "Candidate roles cannot prefer taxes or policies.");
        }

        // The main portrait list must be non-empty, while the feminine list may be empty. Neither
        // list may contain blank names.
        Require(
            recruitment.PortraitSprites is { Length: > 0 }
            && !recruitment.PortraitSprites.Any(string.IsNullOrWhiteSpace)
            && !recruitment.FemininePortraitSprites.Any(
                string.IsNullOrWhiteSpace),
            source,
            "Supply portraitSprites without blank names.");
    }

    private static void ValidateSkills(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        string source)
    {
        // Line ids use ordinal comparison, so ids that differ only by case count as distinct. The
        // set is used both to catch duplicate lines and to check each skill's lineId.
        var lineIds = new HashSet<string>(StringComparer.Ordinal);
        Require(
            rules.Lines != null && rules.Lines.Length >= 1
            && rules.Lines.Length <= 8,
            source, "Supply 1-8 skill lines.");
        foreach (AdmiralSkillLineDefinition line in rules.Lines)
        {
            ContentRules.RequireId(line.Id, source, "lines.id");
            Require(
                lineIds.Add(line.Id)
                && !string.IsNullOrWhiteSpace(line.IconSprite),
                source,
                $"Skill line '{line.Id}' needs a unique id and an icon.");
            content.RequireText(line.NameKey, source + " lines");
        }

        // Maps each skill id to its array index, so a prerequisite can be checked as coming
        // earlier in the array.
        var skills = new Dictionary<string, int>(StringComparer.Ordinal);
        Require(
            rules.Skills != null && rules.Skills.Length >= 1
            && rules.Skills.Length <= 48,
            source, "Supply 1-48 skills.");
        for (int index = 0; index < rules.Skills.Length; index++)
        {
            AdmiralSkillDefinition skill = rules.Skills[index];
            ContentRules.RequireId(skill.Id, source, "skills.id");
            // TryAdd returns false on a duplicate id, so the uniqueness and known-line checks both
            // happen in this one condition.
            Require(
                skills.TryAdd(skill.Id, index)
                && lineIds.Contains(skill.LineId)
                && !string.IsNullOrWhiteSpace(skill.IconSprite),
                source,
                $"Skill '{skill.Id}' needs a unique id, a known lineId and an icon.");
            content.RequireText(skill.NameKey, source + " " + skill.Id);
            content.RequireText(
                skill.DescriptionKey,
                source + " " + skill.Id);
            // Since && binds tighter than ||, the condition reads: no prerequisite, or a
            // prerequisite already added with a lower index and the same lineId. A skill that
            // names itself or a later skill fails, because it is not yet in the dictionary with a
            // smaller index.
            Require(
                skill.RequiredSkillId == null
                || skills.TryGetValue(skill.RequiredSkillId, out int required)
                && required < index
                && rules.Skills[required].LineId == skill.LineId,
                source,
                $"Skill '{skill.Id}' may require only an earlier skill of its line.");
            // Each skill effect needs between 1 and 3 values, one per level.
            ValidateEffect(skill.Effect, 1, 3, source + " " + skill.Id);
        }
    }

    private static void ValidateTraits(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        string source)
    {
        // Traits are stored by id so that the second pass below can resolve opposite ids
        // regardless of array order.
        var traits = new Dictionary<string, AdmiralTraitDefinition>(
            StringComparer.Ordinal);
        Require(
            rules.Traits != null && rules.Traits.Length >= 1
            && rules.Traits.Length <= 64,
            source, "Supply 1-64 traits.");
        foreach (AdmiralTraitDefinition trait in rules.Traits)
        {
            string traitSource = source + " " + trait.Id;
            ContentRules.RequireId(trait.Id, source, "traits.id");
            Require(
                traits.TryAdd(trait.Id, trait)
                && !string.IsNullOrWhiteSpace(trait.IconSprite)
                && trait.Effects != null && trait.Effects.Length >= 1
                && trait.Effects.Length <= 4,
                traitSource,
                "Each trait needs a unique id, an icon and 1-4 effects.");
            content.RequireText(trait.NameKey, traitSource);
            content.RequireText(trait.DescriptionKey, traitSource);
            content.RequireText(trait.CauseKey, traitSource);

            // The trait's kind decides how many effect values are allowed. A background trait has
            // exactly one, an earned trait has one per threshold, and an event trait has as many
            // as its first effect.
            switch (trait.Kind)
            {
                case AdmiralTraitKind.Background:
                    Require(
                        trait.Deed == null && trait.Thresholds.Length == 0
                        && trait.Weight >= 1 && trait.Weight <= 1000,
                        traitSource,
                        "A background trait needs weight 1-1000 and no deed.");
                    foreach (AdmiralEffectDefinition effect in trait.Effects)
                        ValidateEffect(effect, 1, 1, traitSource);
                    break;

                case AdmiralTraitKind.Earned:
                    // The thresholds must start at 1 or higher and rise strictly. The Zip with
                    // Skip(1) pairs each threshold with the next one, so 1, 3, 6 passes and 2, 2
                    // fails. An earned trait has no weight.
                    Require(
                        trait.Deed.HasValue && trait.Thresholds is { Length: >= 1 and <= 5 }
                        && trait.Thresholds[0] >= 1
                        && trait.Thresholds.Zip(trait.Thresholds.Skip(1))
                            .All(pair => pair.Second > pair.First)
                        && trait.Weight == 0,
                        traitSource,
                        "An earned trait needs a deed and 1-5 rising positive thresholds.");
                    foreach (AdmiralEffectDefinition effect in trait.Effects)
                        ValidateEffect(
                            effect,
                            trait.Thresholds.Length,
                            trait.Thresholds.Length,
                            traitSource);
                    break;

                default:
                    Require(
                        trait.Deed == null && trait.Thresholds.Length == 0
                        && trait.Weight == 0,
                        traitSource, "An event trait has no deed or weight.");
                    // The level count comes from the first effect's values, and every effect must
                    // then match it exactly. For example, if the first effect has 3 values, each
                    // effect needs 3. If the first effect has no values, the bounds become 1..1,
                    // and ValidateEffect then rejects it.
                    int levels = trait.Effects[0].Values?.Length ?? 0;
                    foreach (AdmiralEffectDefinition effect in trait.Effects)
                        ValidateEffect(
                            effect,
                            Math.Max(1, levels),
                            Math.Min(5, Math.Max(1, levels)),
                            traitSource);
                    break;
            }
        }

        // Opposites are checked in a second pass so that a trait can name one defined later in the
        // array. Because && binds tighter, the condition reads: no opposite, or a background trait
        // whose opposite is a different, existing background trait.
        foreach (AdmiralTraitDefinition trait in rules.Traits)
            Require(
                trait.OppositeId == null
                || trait.Kind == AdmiralTraitKind.Background
                && traits.TryGetValue(trait.OppositeId, out AdmiralTraitDefinition opposite)
                && opposite.Kind == AdmiralTraitKind.Background
                && opposite.Id != trait.Id,
                source,
                $"Trait '{trait.Id}' may name only another background trait as its opposite.");

        // Background traits per admiral may range up to the smaller of 3 and the number of
        // background traits defined.
        int backgrounds = rules.Traits.Count(trait =>
            trait.Kind == AdmiralTraitKind.Background);
        rules.BackgroundTraits.Validate(
            source, "backgroundTraits", 0, Math.Min(3, backgrounds));
    }

    /// <summary>
    /// Values holds one number per level, so its length must fall between the given level bounds.
    /// Every value must be nonzero and within the kind's Bounds. For HullPercent, -50 and 100 pass,
    /// while 0 and 101 fail.
    /// </summary>
    private static void ValidateEffect(
        AdmiralEffectDefinition effect,
        int minimumLevels,
        int maximumLevels,
        string source)
    {
        Require(
            effect != null && effect.Values is not null
            && effect.Values.Length >= minimumLevels
            && effect.Values.Length <= maximumLevels,
            source,
            $"Each effect needs {minimumLevels}-{maximumLevels} values, one for each level.");

        (int minimum, int maximum) = Bounds(effect.Kind);
        Require(
            effect.Values.All(
                value => value != 0 && value >= minimum && value <= maximum),
            source,
            $"{effect.Kind} values must be nonzero and within {minimum}-{maximum}.");
    }

    /// <summary>
    /// Each event's weight, its two values and its number of choices are bounded. Every effect kind
    /// has its own value rule, and at least one choice must cost nothing.
    /// </summary>
    private static void ValidateEvents(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        string source)
    {
        var ids = new HashSet<string>(StringComparer.Ordinal);
        foreach (AdmiralEventDefinition evt in rules.Events)
        {
            string eventSource = source + " " + evt.Id;
            ContentRules.RequireId(evt.Id, source, "events.id");
            Require(
                ids.Add(evt.Id) && evt.Weight >= 1 && evt.Weight <= 1000
                && evt.Value >= 0 && evt.Value <= 1000
                && evt.SecondValue >= 0 && evt.SecondValue <= 1000
                && evt.Choices is { Length: >= 1 and <= 3 },
                eventSource,
                "Each event needs a unique id, weight 1-1000, values 0-1000 and 1-3 choices.");
            content.RequireText(evt.TitleKey, eventSource);
            content.RequireText(evt.TextKey, eventSource);

            // Only Rivals and GovernorFeud triggers involve a second character, and only those
            // events may use the effects that act on another character or on a rivalry.
            bool targeted = evt.Trigger is AdmiralEventTrigger.Rivals
                or AdmiralEventTrigger.GovernorFeud;
            bool free = false;
            foreach (AdmiralEventChoiceDefinition choice in evt.Choices)
            {
                content.RequireText(choice.NameKey, eventSource);
                Require(
                    choice.Effects is { Length: >= 1 and <= 6 },
                    eventSource,
                    "Each choice needs 1-6 effects.");

                bool charges = false;
                foreach (AdmiralEventEffectDefinition effect in choice.Effects)
                {
                    // Loyalty, credit and stability changes must be nonzero within their ranges.
                    // Pay is 1-20 and experience is 1-10,000. Trait, rivalry and unlisted kinds
                    // must carry a Value of 0, and trait kinds must name an event-kind trait.
                    bool valid = effect.Kind switch
                    {
                        AdmiralEventEffectKind.Loyalty
                        or AdmiralEventEffectKind.CourtLoyalty
                            => effect.Value >= -50 && effect.Value <= 50
                               && effect.Value != 0,
                        AdmiralEventEffectKind.OtherLoyalty
                            => targeted && effect.Value >= -50
                               && effect.Value <= 50 && effect.Value != 0,
                        AdmiralEventEffectKind.Pay
                            => effect.Value >= 1
                               && effect.Value <= MinimumFragments,
                        AdmiralEventEffectKind.Credits
                            => effect.Value >= -100_000
                               && effect.Value <= 100_000 && effect.Value != 0,
                        AdmiralEventEffectKind.Stability
                            => effect.Value >= -20 && effect.Value <= MinimumFragments
                               && effect.Value != 0,
                        AdmiralEventEffectKind.Experience
                            => effect.Value >= 1 && effect.Value <= 10_000,
                        AdmiralEventEffectKind.Trait
                            => effect.Value == 0
                               && EventTrait(rules, effect.TraitId),
                        AdmiralEventEffectKind.OtherTrait
                            => targeted && effect.Value == 0
                               && EventTrait(rules, effect.TraitId),
                        AdmiralEventEffectKind.Rivals
                        or AdmiralEventEffectKind.EndRivalry
                            => targeted && effect.Value == 0,
                        _ => effect.Value == 0
                    };
                    // A TraitId is allowed only on the two trait effect kinds, so a trait id on
                    // any other effect fails even if its value is in range.
                    valid = valid
                            && (effect.TraitId is null
                                || effect.Kind is AdmiralEventEffectKind.Trait
                                or AdmiralEventEffectKind.OtherTrait);
                    Require(
                        valid,
                        eventSource,
                        $"Effect {effect.Kind} has a value out of range, a missing event trait, or needs a rival or governor event.");

                    // Because && binds tighter, a choice charges when it has any Pay effect or a
                    // Credits effect with a negative value. A positive Credits effect does not
                    // count as a charge.
                    charges |= effect.Kind is AdmiralEventEffectKind.Pay
                               || effect.Kind is AdmiralEventEffectKind.Credits
                               && effect.Value < 0;
                }

                // The event passes once any single choice has no charging effect.
                free |= !charges;
            }

            Require(
                free,
                eventSource,
                "Each event needs one choice that costs no credits.");
        }
    }

    /// <summary>
    /// Requires a non-null id matching a trait of the Event kind, so background and earned traits
    /// cannot be granted by events.
    /// </summary>
    private static bool EventTrait(AdmiralRulesDefinition rules, string id) =>
        id is not null && rules.Traits.Any(trait =>
            trait.Id == id && trait.Kind == AdmiralTraitKind.Event);

    private static void ValidateStarts(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        string source)
    {
        // Character ids use ordinal comparison, so each character can appear in the starts list
        // only once.
        var characters = new HashSet<string>(StringComparer.Ordinal);
        foreach (AdmiralStartDefinition start in rules.Starts)
        {
            string startSource = source + " starts " + start.CharacterId;
            CharacterDefinition definition = content.Characters.Find(
                start.CharacterId,
                startSource).Definition;
            Require(
                characters.Add(start.CharacterId),
                startSource,
                "A character can start in command of one fleet.");
            // Starting experience is capped at the last rank's experience, the same bound used for
            // recruitment candidates.
            start.Experience.Validate(
                startSource,
                "experience",
                0,
                rules.Ranks[^1].Experience);

            // Earned traits come from thresholds on deeds, so only background or event traits may
            // be given at the start.
            foreach (string id in start.TraitIds)
                Require(
                    rules.Traits.Any(trait =>
                        trait.Id == id && trait.Kind != AdmiralTraitKind.Earned),
                    startSource,
                    $"Starting trait '{id}' must be a background or event trait.");

            // Only campaigns that have a fleet with this start's fleet id and that list this
            // character are checked. In each of them, the fleet's owner index must be a valid
            // index into FactionIds and must point to the character's own faction.
            foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
            {
                CampaignDefinition campaign = entry.Definition;
                CampaignFleetDefinition fleet = campaign.Fleets.FirstOrDefault(
                    candidate => candidate.Id == start.FleetId);
                if (fleet is null
                    || !campaign.CharacterIds.Contains(
                        start.CharacterId,
                        StringComparer.Ordinal))
                    continue;

                Require(
                    fleet.Owner >= 0
                    && fleet.Owner < campaign.FactionIds.Length
                    && campaign.FactionIds[fleet.Owner] == definition.FactionId,
                    startSource,
                    $"Fleet '{start.FleetId}' in campaign '{campaign.Id}' must belong to the character's faction.");
            }
        }
    }

    private static void ValidateBackstories(
        ContentCatalog content,
        AdmiralRulesDefinition rules,
        string source)
    {
        foreach (AdmiralBackstoryFragmentDefinition fragment in rules.Backstory)
            content.RequireText(fragment.TextKey, source + " backstory");

        // Covers every pair of backstory slot and role. A fragment with a null role counts toward
        // every role of its slot, and a fragment with a different role is skipped.
        foreach (AdmiralBackstorySlot slot in
                 Enum.GetValues<AdmiralBackstorySlot>())
        foreach (AdmiralBackstoryRole role in
                 Enum.GetValues<AdmiralBackstoryRole>())
        {
            int ordinary = 0;
            int story = 0;
            foreach (AdmiralBackstoryFragmentDefinition fragment in rules.Backstory)
            {
                if (fragment.Slot != slot
                    || fragment.Role != null && fragment.Role != role)
                    continue;
                if (fragment.Story)
                    story++;
                else
                    ordinary++;
            }

            // Each slot-and-role pair needs at least 20 ordinary fragments, and its story
            // fragments must be either none or at least 20. For example, 25 ordinary and 5 story
            // fragments fail, while 25 ordinary and 0 story fragments pass.
            Require(
                ordinary >= MinimumFragments
                && (story == 0 || story >= MinimumFragments),
                source,
                $"Backstory slot {slot} needs at least {MinimumFragments} fragments for {role} lives, and none or {MinimumFragments} story fragments.");
        }

        // Each authored backstory must name a character, a speaker or both, and any id given must
        // resolve in the catalog.
        foreach (AdmiralAuthoredBackstoryDefinition backstory in rules.AuthoredBackstories)
        {
            string backstorySource = source + " authoredBackstories";
            Require(
                backstory.CharacterId is not null
                || backstory.SpeakerId is not null,
                backstorySource,
                "Name a characterId, a speakerId or both.");
            if (backstory.CharacterId is not null)
                content.Characters.Find(
                    backstory.CharacterId,
                    backstorySource);
            if (backstory.SpeakerId is not null)
                content.StorySpeakers.Find(
                    backstory.SpeakerId,
                    backstorySource);
            content.RequireText(backstory.TextKey, backstorySource);
        }
    }

    /// <summary>
    /// Gives the inclusive range of effect values for each kind. Kinds not listed fall back to -90
    /// to 200.
    /// </summary>
    internal static (int Minimum, int Maximum) Bounds(AdmiralEffectKind kind) => kind switch
    {
        AdmiralEffectKind.DamagePercent
        or AdmiralEffectKind.HullPercent => (-50, 100),
        AdmiralEffectKind.AttritionPercent => (-90, 200),
        AdmiralEffectKind.ReplacementPercent
        or AdmiralEffectKind.SiegePercent => (-90, 200),
        AdmiralEffectKind.StationSetupTurns => (-5, 5),
        AdmiralEffectKind.UpkeepPercent => (-90, 100),
        AdmiralEffectKind.CommanderBoldness
        or AdmiralEffectKind.CommanderPatience => (-50, 50),
        AdmiralEffectKind.LoyaltyPerTurn => (-10, 10),
        AdmiralEffectKind.SquadronCapacity => (-20, 50),
        _ => (-90, 200)
    };

    /// <summary>
    /// Throws InvalidDataException with the message "source: repair" when valid is false. The
    /// DoesNotReturnIf(false) attribute lets callers rely on the checked condition after the call
    /// returns.
    /// </summary>
    private static void Require(
        [System.Diagnostics.CodeAnalysis.DoesNotReturnIf(false)]
        bool valid,
        string source,
        string repair)
    {
        if (!valid)
            throw new InvalidDataException($"{source}: {repair}");
    }
}
