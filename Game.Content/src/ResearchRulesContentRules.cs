/*
 * Checks loaded research content and stops at the first problem by throwing InvalidDataException
 * that names the source and id. It fetches the rules entry by its fixed id, then bounds the field
 * list, the tier list, the settlement points and each tuning number. It then walks every research
 * project and checks its field, tier, cost, repeat rules, effects, prerequisites, weights and
 * breakthrough. Weights and breakthroughs look their targets up in other catalogue sections such
 * as government forms, doctrines, planet features, landmarks, admirals, target classes and
 * discovery sites.
 */
namespace Game.Content;

static class ResearchRulesContentRules
{
    /// <summary>
    /// Inclusive upper bounds used by Validate. MaximumTiers also caps the length of the
    /// pointsPerSettlementLevel array.
    /// </summary>
    internal const int MaximumFields = 6;
    internal const int MaximumTiers = 8;

    internal static ResearchRulesDefinition Rules(ContentCatalog content)
    {
        return content.ResearchRules.Find(ResearchRulesDefinition.RulesId, "research rules").Definition;
    }

    /// <summary>
    /// Fetches the rules again on each call and compares ids by ordinal equality, returning at the
    /// first match.
    /// </summary>
    internal static bool HasField(ContentCatalog content, string fieldId)
    {
        foreach (ResearchFieldDefinition field in Rules(content).Fields)
        {
            if (field.Id == fieldId)
            {
                return true;
            }
        }

        return false;
    }

    internal static void Validate(ContentCatalog content)
    {
        ContentEntry<ResearchRulesDefinition> entry = content.ResearchRules.Find(ResearchRulesDefinition.RulesId, "research rules");
        ResearchRulesDefinition rules = entry.Definition;
        // Label that prefixes every message: the entry's source followed by the rules id in
        // brackets.
        string source = entry.Source + " ['" + rules.Id + "']";
        if (rules.Fields is null || rules.Fields.Length < 1 || rules.Fields.Length > MaximumFields)
        {
            throw new InvalidDataException($"{source}: use 1 to {MaximumFields} fields.");
        }

        // Ordinal comparison, so ids that differ only in case count as distinct fields.
        HashSet<string> seenFields = new(StringComparer.Ordinal);
        foreach (ResearchFieldDefinition field in rules.Fields)
        {
            if (field is null)
            {
                throw new InvalidDataException(source + ": remove the null field.");
            }

            ContentRules.RequireId(field.Id, source, "fields.id");
            if (!seenFields.Add(field.Id))
            {
                throw new InvalidDataException(source + ": field '" + field.Id + "' is repeated.");
            }

            content.RequireText(field.NameKey, source);
            content.RequireText(field.DescriptionKey, source);
        }

        if (rules.Tiers is null || rules.Tiers.Length < 2 || rules.Tiers.Length > MaximumTiers)
        {
            throw new InvalidDataException($"{source}: use 2 to {MaximumTiers} tiers.");
        }

        for (int index = 0; index < rules.Tiers.Length; index++)
        {
            ResearchTierDefinition tier = rules.Tiers[index];
            // Per tier, the cost is 1 to 1,000,000 and never lower than the previous tier's (100
            // then 100 passes, 100 then 90 fails). The redraw cost is 0 to 1,000,000. The first
            // tier needs openCount exactly 0 and later tiers need 1 to 100. The message numbers
            // tiers from 1.
            if (tier is null || tier.Cost < 1 || tier.Cost > 1000000 || tier.RedrawCost < 0 || tier.RedrawCost > 1000000
                || (index == 0 ? tier.OpenCount != 0 : tier.OpenCount < 1 || tier.OpenCount > 100)
                || (index > 0 && tier.Cost < rules.Tiers[index - 1].Cost))
            {
                throw new InvalidDataException(source
                    + ": tier " + (index + 1) + " needs a cost from 1 that never falls, a redraw cost of 0 or more, "
                    + "and openCount 0 for the first tier and 1-100 after it.");
            }
        }

        // The settlement points list need not match the tier count. It only shares the
        // MaximumTiers cap on its length, and each value is 0 to 100.
        if (rules.PointsPerSettlementLevel is null || rules.PointsPerSettlementLevel.Length < 1
            || rules.PointsPerSettlementLevel.Length > MaximumTiers || Array.Exists(
                rules.PointsPerSettlementLevel,
                (int points) => points < 0 || points > 100))
        {
            throw new InvalidDataException(source + ": pointsPerSettlementLevel needs 1-" + MaximumTiers + " values of 0-100, one per settlement level.");
        }

        // All bounds are inclusive. HandSize (from 1) and BreakthroughPercent (from 10) are the
        // only ones whose floor is above zero.
        if (rules.CostVariationPercent < 0 || rules.CostVariationPercent > 50
            || rules.CostPercentPerSettlement < 0 || rules.CostPercentPerSettlement > 20
            || rules.RepeatCostPercent < 0 || rules.RepeatCostPercent > 200
            || rules.HandSize < 1 || rules.HandSize > 6
            || rules.DiscardWeightPercent < 0 || rules.DiscardWeightPercent > 100
            || rules.BreakthroughWeightPercent < 0 || rules.BreakthroughWeightPercent > 500
            || rules.RedrawCooldownTurns < 0 || rules.RedrawCooldownTurns > 50
            || rules.BasePoints < 0 || rules.BasePoints > 100
            || rules.BreakthroughPercent < 10 || rules.BreakthroughPercent > 90)
        {
            throw new InvalidDataException(source + ": use costVariationPercent 0-50, costPercentPerSettlement 0-20, repeatCostPercent 0-200, handSize 1-6, discardWeightPercent 0-100, breakthroughWeightPercent 0-500, redrawCooldownTurns 0-50, basePoints 0-100 and breakthroughPercent 10-90.");
        }

        // Projects are checked after the rules pass, because ValidateProject reads
        // rules.Tiers.Length and looks fields up through HasField.
        foreach (ContentEntry<ResearchDefinition> project in content.Research.Entries)
        {
            ValidateProject(content, rules, project.Definition, project.Source);
        }
    }

    private static void ValidateProject(
        ContentCatalog content,
        ResearchRulesDefinition rules,
        ResearchDefinition project,
        string file)
    {
        string source = file + " ['" + project.Id + "']";
        // HasField re-reads the rules from the catalogue instead of using the rules parameter.
        // Both come from the same id lookup.
        if (!HasField(content, project.FieldId))
        {
            throw new InvalidDataException($"{source}: fieldId '{project.FieldId}' is not a field of '{rules.Id}'.");
        }

        // Tiers are 1-based: with four tiers, 1 to 4 pass and 0 or 5 fail.
        if (project.Tier < 1 || project.Tier > rules.Tiers.Length)
        {
            throw new InvalidDataException($"{source}: tier must be 1 to {rules.Tiers.Length}.");
        }

        if (project.CostPercent is < 50 or > 300 || project.Weight is < 1 or > 1000)
        {
            throw new InvalidDataException(source + ": use costPercent 50-300 and weight 1-1000.");
        }

        // A repeatable project must sit in the last tier and must not be rare. With four tiers,
        // for example, a repeatable tier-3 project fails.
        if (project.Repeatable && (project.Tier != rules.Tiers.Length || project.Rare))
        {
            throw new InvalidDataException($"{source}: a repeatable project belongs to the top tier ({rules.Tiers.Length}) and is not rare.");
        }

        // The general effect checks run first with the Research source, and the percentage
        // restriction below applies on top of them.
        EffectRules.Validate(content, project.Effects, EffectSource.Research, source);
        if (!project.Repeatable)
        {
            foreach (EffectDefinition effect in project.Effects)
            {
                if (PlainPercent(effect.Kind))
                {
                    throw new InvalidDataException($"{source}: {effect.Kind} is a plain percentage. Only repeatable projects give them; unlock something instead.");
                }
            }
        }

        // A prerequisite may come from the same tier or a lower one but may not be repeatable. Ids
        // go through the catalogue indexer, and no separate existence check is made here.
        foreach (string requiredId in project.PrerequisiteIds)
        {
            ResearchDefinition required = content.Research[requiredId];
            if (required.Tier > project.Tier || required.Repeatable)
            {
                throw new InvalidDataException(source + ": prerequisite '" + requiredId + "' must be a non-repeatable project of the same or a lower tier.");
            }
        }

        // The weights array must be present and may be empty, with at most 12 entries.
        if (project.Weights is null || project.Weights.Length > 12)
        {
            throw new InvalidDataException(source + ": use a weights array of at most 12 entries.");
        }

        foreach (ResearchWeightDefinition weight in project.Weights)
        {
            ValidateWeight(content, weight, source);
        }

        // The breakthrough is optional, and only a present one is checked.
        ResearchBreakthroughDefinition? breakthrough = project.Breakthrough;
        if (breakthrough is not null)
        {
            ValidateBreakthrough(content, breakthrough, source);
        }
    }

    /// <summary>
    /// Effect kinds treated as flat percentage bonuses, which only repeatable projects may carry.
    /// </summary>
    private static bool PlainPercent(EffectKind kind)
    {
        return kind is EffectKind.IncomePercent or EffectKind.ResourcePercent or EffectKind.ResearchPercent
            or EffectKind.ConstructionSpeedPercent or EffectKind.AdmiralExperiencePercent
            or EffectKind.TradeIncomePercent or EffectKind.BattleDamagePercent or EffectKind.BattleShieldPercent
            or EffectKind.BattleHullPercent or EffectKind.BattlePointDefencePercent;
    }

    private static void ValidateWeight(ContentCatalog content, ResearchWeightDefinition weight, string source)
    {
        // Percent must be -90 to 500 and not 0: -90 and 500 pass, while -91, 0 and 501 fail.
        if (weight is null || weight.Percent is < -90 or > 500 || weight.Percent == 0)
        {
            throw new InvalidDataException(source + ": each weight needs a nonzero percent from -90 to 500.");
        }

        // Message prefix for this weight, such as the project label followed by " weight
        // Doctrine".
        string progress = source + " weight " + weight.Kind;
        switch (weight.Kind)
        {
            // For the id-based kinds only the lookup matters, and its returned entry is discarded.
            case ResearchWeightKind.GovernmentForm:
                content.GovernmentForms.Find(Id(weight, progress), progress);
                break;
            case ResearchWeightKind.Doctrine:
                content.FactionDoctrines.Find(Id(weight, progress), progress);
                break;
            case ResearchWeightKind.Feature:
                content.PlanetFeatures.Find(Id(weight, progress), progress);
                break;
            case ResearchWeightKind.Research:
                content.Research.Find(Id(weight, progress), progress);
                break;
            // The landmark id is optional here, unlike the kinds above that go through Id.
            case ResearchWeightKind.Landmark:
                if (weight.Id is not null)
                {
                    content.Landmarks.Find(weight.Id, progress);
                }
                break;
            case ResearchWeightKind.Personality:
                // The axis must be set and must be either a trait or an ethic according to
                // PersonalityAxisValues.
                if (weight.Axis is not FactionPersonalityAxis axis
                    || !(PersonalityAxisValues.IsTrait(axis) || PersonalityAxisValues.IsEthic(axis)))
                {
                    throw new InvalidDataException(progress + ": name a personality trait (Ambition, Commerce, Boldness, Pride, Loyalty, Independence, Patience) or an ethic (Authority, Militancy, Openness, Belief).");
                }
                break;
            case ResearchWeightKind.Family:
                // The family must be set and must be a defined enum member, so a cast number
                // outside the enum fails.
                if (weight.Family is not BuildingFamily family || !Enum.IsDefined(family))
                {
                    throw new InvalidDataException(progress + ": name a building family.");
                }
                break;
            case ResearchWeightKind.AdmiralSkill:
            case ResearchWeightKind.CharacterTrait:
                {
                    string id = Id(weight, progress);
                    // Admiral rules are fetched by a fixed key.
                    AdmiralRulesDefinition admirals = content.Admirals["twspace.admirals"];
                    // The same id is searched among the skills or the traits, depending on the
                    // weight kind.
                    bool known = weight.Kind == ResearchWeightKind.AdmiralSkill
                        ? Array.Exists(admirals.Skills, (AdmiralSkillDefinition skill) => skill.Id == id)
                        : Array.Exists(admirals.Traits, (AdmiralTraitDefinition trait) => trait.Id == id);
                    if (!known)
                    {
                        throw new InvalidDataException($"{progress}: '{id}' is not an admiral {(weight.Kind == ResearchWeightKind.AdmiralSkill ? "skill" : "trait")}.");
                    }
                }
                break;
            // Any kind not listed above, including undefined enum values, is rejected.
            default:
                throw new InvalidDataException(progress + ": unknown weight kind.");
        }
    }

    private static string Id(ResearchWeightDefinition weight, string at)
    {
        // Returns the id, or throws with the given position label when the id is null.
        return weight.Id ?? throw new InvalidDataException(at + ": needs an id.");
    }

    private static void ValidateBreakthrough(
        ContentCatalog content,
        ResearchBreakthroughDefinition breakthrough,
        string source)
    {
        string progress = source + " breakthrough " + breakthrough.Kind;
        // Kind must be defined and count must be 1 to 1000. Percent is optional, but when present
        // it must be 10 to 90.
        if (!Enum.IsDefined(breakthrough.Kind) || breakthrough.Count is < 1 or > 1000
            || breakthrough.Percent is int percent && percent is < 10 or > 90)
        {
            throw new InvalidDataException(progress + ": use a known kind, count 1-1000 and percent 10-90.");
        }

        // No default branch: defined kinds not listed here need only the checks above.
        switch (breakthrough.Kind)
        {
            case ResearchBreakthroughKind.WinBattles:
            case ResearchBreakthroughKind.DestroyShips:
            case ResearchBreakthroughKind.RecruitSquadrons:
                // The target class is optional for these battle and recruitment kinds.
                if (breakthrough.TargetId is not null)
                {
                    content.TargetClasses.Find(breakthrough.TargetId, progress);
                }
                break;
            case ResearchBreakthroughKind.OwnBuildings:
                if (breakthrough.Family is not BuildingFamily family || !Enum.IsDefined(family))
                {
                    throw new InvalidDataException(progress + ": name a building family.");
                }
                break;
            case ResearchBreakthroughKind.HoldFeature:
                // The planet feature is required, unlike the optional targets of the other kinds.
                content.PlanetFeatures.Find(breakthrough.TargetId
                    ?? throw new InvalidDataException(progress + ": name a planet feature."), progress);
                break;
            case ResearchBreakthroughKind.InvestigateSites:
                // The optional category is checked against every discovery rules entry.
                if (breakthrough.TargetId is not null && !HasSiteCategory(content, breakthrough.TargetId))
                {
                    throw new InvalidDataException(progress + ": '" + breakthrough.TargetId + "' is not a discovery site category.");
                }
                break;
            case ResearchBreakthroughKind.ReachSettlementLevel:
                // Count doubles as the settlement level, so beyond the 1-1000 check it is capped
                // at 3.
                if (breakthrough.Count is > 3)
                {
                    throw new InvalidDataException(progress + ": the count is the settlement level, 1-3.");
                }
                break;
            case ResearchBreakthroughKind.HoldLandmark:
                if (breakthrough.TargetId is not null)
                {
                    content.Landmarks.Find(breakthrough.TargetId, progress);
                }
                break;
            case ResearchBreakthroughKind.StoryFlag:
                // The flag only needs to be non-blank and is not looked up in the catalogue.
                if (string.IsNullOrWhiteSpace(breakthrough.TargetId))
                {
                    throw new InvalidDataException(progress + ": name the story flag.");
                }
                break;
        }
    }

    private static bool HasSiteCategory(ContentCatalog content, string category)
    {
        // Scans the categories of every discovery rules entry and returns true at the first exact
        // id match.
        foreach (ContentEntry<DiscoveryRulesDefinition> rules in content.DiscoveryRules.Entries)
        {
            foreach (SiteCategoryDefinition site in rules.Definition.Categories)
            {
                if (site.Id == category)
                {
                    return true;
                }
            }
        }

        return false;
    }
}
