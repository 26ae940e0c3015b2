/*
 * Defines one gameplay effect entry and the rules applied to arrays of them when content is
 * loaded. EffectKinds sorts kinds into percentages, owner-wide kinds and lower-is-better kinds,
 * and OwnerWide is built on EffectRules.Allows. EffectRules.Validate checks each entry in this
 * order: enums are defined, the scope is allowed for the kind, the scope fits the EffectSource,
 * the amount is in range, and then CheckFields checks the optional ids against the ContentCatalog.
 * Each failure throws InvalidDataException, and its message names the location, the index and the
 * kind.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Game.Content;

public sealed record EffectDefinition
{
    public required EffectKind Kind { get; init; }
    public required int Amount { get; init; }
    /// <summary>
    /// Scope is not required, so an entry that leaves it unset holds the enum's default value,
    /// which must still pass the IsDefined and Allows checks in Validate.
    /// </summary>
    public EffectScope Scope { get; set; }
    /// <summary>
    /// Each optional id below may only be set for certain kinds, and some kinds require it;
    /// CheckFields enforces both.
    /// </summary>
    public string? FieldId { get; init; }
    public BuildingFamily? Family { get; init; }
    public string? ResourceId { get; init; }
    public string? ResearchId { get; init; }
    public WeaponFamily? WeaponFamily { get; init; }
}

public static class EffectKinds
{
    public static bool Percent(EffectKind kind) => kind is
        EffectKind.IncomePercent or
        EffectKind.ResourcePercent or
        EffectKind.ResearchPercent or
        EffectKind.ConstructionSpeedPercent or
        EffectKind.BuildingCostPercent or
        EffectKind.RecruitmentCostPercent or
        EffectKind.RecruitmentTurnsPercent or
        EffectKind.ReplacementCostPercent or
        EffectKind.AdmiralExperiencePercent or
        EffectKind.FleetUpkeepPercent or
        EffectKind.TradeIncomePercent or
        EffectKind.RedrawCostPercent or
        EffectKind.BattleDamagePercent or
        EffectKind.BattleShieldPercent or
        EffectKind.BattleHullPercent or
        EffectKind.BattlePointDefencePercent;

    /// <summary>
    /// A kind is owner-wide when Allows refuses Province scope for it, and FleetCapacity is added
    /// even though it also allows System. ResearchPercent is Empire-only, so it gives true; Income
    /// allows every scope, so it gives false.
    /// </summary>
    public static bool OwnerWide(EffectKind kind) => kind == EffectKind.FleetCapacity || !EffectRules.Allows(kind, EffectScope.Province);

    /// <summary>
    /// Names six of the percentage kinds, all costs, turns or upkeep; this returns true only for
    /// them.
    /// </summary>
    public static bool LowerIsBetter(EffectKind kind) => kind is
        EffectKind.BuildingCostPercent or
        EffectKind.RecruitmentCostPercent or
        EffectKind.RecruitmentTurnsPercent or
        EffectKind.ReplacementCostPercent or
        EffectKind.FleetUpkeepPercent or
        EffectKind.RedrawCostPercent;
}

internal static class EffectRules
{
    internal const int MaximumEffects = 12;

    internal static void Validate(ContentCatalog content, EffectDefinition[] effects, EffectSource source, string where)
    {
        if (effects is null || effects.Length > MaximumEffects)
        {
            throw new InvalidDataException($"{where}: use an effects array of at most {MaximumEffects} entries.");
        }
        for (var index = 0; index < effects.Length; index++)
        {
            // A null entry is rejected here because the location text built on the next line reads
            // its Kind.
            var effect = effects[index] ?? throw new InvalidDataException($"{where}: effects[{index}] is null. Remove it.");
            var at = $"{where} effects[{index}] ({effect.Kind})";
            // IsDefined rejects numeric values that are cast into either enum but match no named
            // member.
            if (!Enum.IsDefined(effect.Kind) || !Enum.IsDefined(effect.Scope))
            {
                throw new InvalidDataException($"{at}: unknown kind or scope.");
            }
            if (!Allows(effect.Kind, effect.Scope))
            {
                throw new InvalidDataException($"{at}: the {effect.Scope} scope does not apply to {effect.Kind}. Use {Scopes(effect.Kind)}.");
            }
            // The source rules run after the general scope check. Research must use Empire, a
            // planet feature may never use Empire, and a feature may not add System-scoped
            // building slots.
            if (source == EffectSource.Research && effect.Scope != EffectScope.Empire)
            {
                throw new InvalidDataException($"{at}: research effects apply to the owner. Use scope Empire.");
            }
            if (source == EffectSource.PlanetFeature && effect.Scope == EffectScope.Empire)
            {
                throw new InvalidDataException($"{at}: a planet feature changes its system or province. Use scope System or Province.");
            }
            if (source == EffectSource.PlanetFeature && effect.Scope == EffectScope.System && effect.Kind == EffectKind.BuildingSlots)
            {
                throw new InvalidDataException($"{at}: a feature's own slots are its 'slotsAdded' field. Use that field, or scope Province.");
            }
            // A building's System-scoped effect is refused whenever BuildingField names a
            // dedicated field for the kind. Income at System scope points to incomePerTurn, while
            // IncomePercent has no such field and passes.
            if (source == EffectSource.Building && effect.Scope == EffectScope.System && BuildingField(effect.Kind) is { } legacy)
            {
                throw new InvalidDataException($"{at}: a building's own {effect.Kind} is its '{legacy}' field. Use that field, or scope Province or Empire.");
            }
            var (lowest, highest) = Range(effect.Kind);
            // Zero is refused even where the range spans it: Income accepts -5000 to 5000 but not
            // 0, and ResearchOption accepts only 1.
            if (effect.Amount == 0 || effect.Amount < lowest || effect.Amount > highest)
            {
                throw new InvalidDataException($"{at}: amount {effect.Amount} must be nonzero and within {lowest} to {highest}.");
            }
            CheckFields(content, effect, at);
        }
    }

    internal static string? BuildingField(EffectKind kind) => kind switch
    {
        EffectKind.Income => "incomePerTurn",
        EffectKind.Growth => "growthPerTurn",
        EffectKind.Stability => "stabilityPerTurn",
        EffectKind.BuildingSlots => "buildingSlotsAdded",
        EffectKind.FleetCapacity => "fleetCapacityAdded",
        EffectKind.Garrison => "garrisonAdded",
        EffectKind.HoldoutTurns => "holdoutTurnsAdded",
        EffectKind.Resource => "resourceProduction",
        _ => null
    };

    /// <summary>
    /// Twelve kinds are Empire-only, and FleetCapacity allows System or Empire; every other kind
    /// takes any scope.
    /// </summary>
    internal static bool Allows(EffectKind kind, EffectScope scope) => kind switch
    {
        EffectKind.ResearchPercent or EffectKind.SquadronCapacity or EffectKind.AdmiralExperiencePercent or
        EffectKind.FleetUpkeepPercent or EffectKind.TradeIncomePercent or EffectKind.ResearchOptions or
        EffectKind.RedrawCostPercent or EffectKind.ResearchOption or EffectKind.BattleDamagePercent or
        EffectKind.BattleShieldPercent or EffectKind.BattleHullPercent or EffectKind.BattlePointDefencePercent
            => scope == EffectScope.Empire,
        EffectKind.FleetCapacity => scope is EffectScope.System or EffectScope.Empire,
        _ => true
    };

    /// <summary>
    /// Builds the list of allowed scopes shown in the error message by testing each value from
    /// Enum.GetValues against Allows and joining the matches with " or ".
    /// </summary>
    private static string Scopes(EffectKind kind)
    {
        var options = new List<string>(3);
        foreach (var scope in Enum.GetValues<EffectScope>())
        {
            if (Allows(kind, scope))
            {
                options.Add(scope.ToString());
            }
        }
        return string.Join(" or ", options);
    }

    /// <summary>
    /// Any kind not listed here uses -90 to 500, and that includes every kind in
    /// EffectKinds.Percent.
    /// </summary>
    internal static (int Lowest, int Highest) Range(EffectKind kind) => kind switch
    {
        EffectKind.Income => (-5000, 5000),
        EffectKind.Resource => (-200, 200),
        EffectKind.Growth or EffectKind.Stability => (-50, 50),
        EffectKind.ResearchPoints => (-50, 200),
        EffectKind.BuildingSlots => (-3, 3),
        EffectKind.FleetCapacity => (-10, 100),
        EffectKind.SquadronCapacity => (-20, 50),
        EffectKind.Garrison => (-100000, 100000),
        EffectKind.HoldoutTurns => (-10, 20),
        EffectKind.ReplacementShips or EffectKind.RepairShips => (-1000, 1000),
        EffectKind.SupplyRange or EffectKind.SensorRange => (-50000, 50000),
        EffectKind.ResearchOptions => (1, 2),
        EffectKind.ResearchOption => (1, 1),
        _ => (-90, 500)
    };

    private static void CheckFields(ContentCatalog content, EffectDefinition effect, string at)
    {
        // These three flags name the kinds that may carry a FieldId, a Family and a ResourceId.
        var researchesResearch = effect.Kind is EffectKind.ResearchPercent or EffectKind.ResearchPoints;
        var scopesBuildings = effect.Kind is EffectKind.IncomePercent or EffectKind.BuildingCostPercent or EffectKind.ConstructionSpeedPercent;
        var resourceAmounts = effect.Kind is EffectKind.Resource or EffectKind.ResourcePercent;
        // Each optional id follows one pattern: when it is set, the kind must accept it and the id
        // must resolve; when it is absent, a kind that needs it fails. ResearchPoints needs
        // FieldId, Resource needs ResourceId and ResearchOption needs ResearchId, and no kind
        // needs Family or WeaponFamily.
        if (effect.FieldId is { } field)
        {
            if (!researchesResearch)
            {
                throw new InvalidDataException($"{at}: only research kinds take a fieldId.");
            }
            if (!ResearchRulesContentRules.HasField(content, field))
            {
                throw new InvalidDataException($"{at}: fieldId '{field}' is not a field of the research rules 'twspace.research-rules'.");
            }
        }
        else if (effect.Kind == EffectKind.ResearchPoints)
        {
            throw new InvalidDataException($"{at}: ResearchPoints needs a fieldId.");
        }
        if (effect.Family is { } family)
        {
            // An undefined Family value gets the same message as a Family set on the wrong kind.
            if (!scopesBuildings || !Enum.IsDefined(family))
            {
                throw new InvalidDataException($"{at}: only IncomePercent, BuildingCostPercent and ConstructionSpeedPercent take a family.");
            }
        }
        if (effect.ResourceId is { } resource)
        {
            if (!resourceAmounts)
            {
                throw new InvalidDataException($"{at}: only Resource and ResourcePercent take a resourceId.");
            }
            // The returned value is not used; the call only looks up the id, with the location
            // passed as its label.
            content.Resources.Find(resource, $"{at} resourceId");
        }
        else if (effect.Kind == EffectKind.Resource)
        {
            throw new InvalidDataException($"{at}: Resource needs a resourceId.");
        }
        if (effect.ResearchId is { } technology)
        {
            if (effect.Kind != EffectKind.ResearchOption)
            {
                throw new InvalidDataException($"{at}: only ResearchOption takes a researchId.");
            }
            var research = content.Research.Find(technology, $"{at} researchId");
            // ResearchOption may only name research whose definition is marked Rare.
            if (!research.Definition.Rare)
            {
                throw new InvalidDataException($"{at}: ResearchOption names '{technology}', which is not rare. Set its 'rare' to true.");
            }
        }
        else if (effect.Kind == EffectKind.ResearchOption)
        {
            throw new InvalidDataException($"{at}: ResearchOption needs a researchId.");
        }
        if (effect.WeaponFamily is { } weaponFamily)
        {
            // An undefined WeaponFamily is rejected with the same message as a WeaponFamily set on
            // a kind other than BattleDamagePercent.
            if (effect.Kind != EffectKind.BattleDamagePercent || !Enum.IsDefined(weaponFamily))
            {
                throw new InvalidDataException($"{at}: only BattleDamagePercent takes a weaponFamily.");
            }
        }
    }
}
