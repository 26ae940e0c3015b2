/*
 * Defines the records for station models and station sets, and checks one starbase rule set before
 * it is used. Validate first rejects out-of-range top-level rules, then checks each facility's
 * ranges, its text, model, research and resource references, its costs, upkeep, effects and
 * specialisation. A last pass follows every facility's requirement chain to reject unknown or
 * cyclic links. Any failure throws InvalidDataException prefixed with the source. The last pass
 * depends on the id set built during the facility loop.
 */
namespace Game.Content;

/// <summary>The models a station is shown with.</summary>
public sealed record StationModelDefinition
{
    /// <summary>The station's model.</summary>
    public required string ModelId { get; init; }

    /// <summary>Optional construction-time model.</summary>
    public string? ConstructionModelId { get; init; }
}

/// <summary>A named set of faction stations.</summary>
public sealed record StationSetDefinition : IContentDefinition
{
    /// <summary>Stable identifier such as <c>original</c>.</summary>
    public required string Id { get; init; }

    /// <summary>
    /// Defaults to an empty array so a set with no stations is not null; unlike Id, it can still be
    /// reassigned after construction.
    /// </summary>
    public FactionStationDefinition[] Stations { get; set; } = [];
}

/// <summary>Development, construction, upkeep, defence and siege rules for stations and their facility tree.</summary>
internal static class StationFacilityRules
{
    /// <summary>
    /// Upper bound on how many facilities one rule set may list, enforced at the start of Validate.
    /// </summary>
    internal const int MaximumFacilities = 48;

    /// <summary>
    /// Returns nothing and builds no result: it either finishes silently or throws at the first
    /// problem it finds.
    /// </summary>
    internal static void Validate(ContentCatalog content, StarbaseDefinition rules, string source)
    {
        // Each pattern such as is < 0 or > 8 rejects values outside an inclusive range, so 0 and 8
        // pass and 9 fails; the null test comes first so Length is never read on null.
        if (rules.Facilities is null || rules.Facilities.Length > MaximumFacilities || rules.MaximumModules is < 0 or > 8
            || rules.MaximumProjects is < 0 or > 8 || rules.DevelopmentForFullEffect is < 1 or > 1000
            || rules.ReserveTurns is < 0 or > 20 || rules.Defence is < 1 or > 10000
            || rules.HoldoutTurns is < 1 or > 100
            || !float.IsFinite(rules.ZoneRadius) || rules.ZoneRadius is < 0 or > 100000
            || rules.DefenceRecoveryPerTurn is < 0 or > 10000
            || rules.RepairCostPercent is < 1 or > 100
            || rules.SalvagePercent is < 0 or > 100)
        {
            throw new InvalidDataException(source + ": Invalid station development, siege, zone, or recovery rules.");
        }

        // Ordinal set of facility ids; Add returning false rejects a duplicate id, and the
        // finished set is reused by the cycle check below.
        var ids = new HashSet<string>(StringComparer.Ordinal);
        foreach (var facility in rules.Facilities)
        {
            // At most one of MainRole, MajorProject and Headquarters may be set, so MainRole plus
            // Headquarters sums to 2 and fails; a headquarters may not also be free placement;
            // RequiredResourceProduction has only a lower bound.
            if (facility is null || string.IsNullOrWhiteSpace(facility.Id) || !facility.Id.Contains('.') || !ids.Add(facility.Id)
                || facility.Cost is < 1 or > 1000000 || facility.Turns is < 1 or > 100
                || facility.UpkeepPerTurn is < 0 or > 100000
                || ((facility.MainRole ? 1 : 0) + (facility.MajorProject ? 1 : 0) + (facility.Headquarters ? 1 : 0)) > 1
                || (facility.Headquarters && facility.FreePlacement)
                || !float.IsFinite(facility.Diameter) || facility.Diameter is < 20f or > 2000f
                || facility.RequiredDevelopment is < 0 or > 1000 || facility.IncomePercent is < 0 or > 500
                || facility.ProductionPercent is < 0 or > 500 || facility.ConstructionPercent is < 0 or > 500
                || facility.ResearchPercent is < 0 or > 500 || facility.NavalConstructionPercent is < 0 or > 500
                || facility.RepairShipsPerTurn is < 0 or > 1000 || facility.FleetCapacityAdded is < 0 or > 100
                || facility.Defence is < 0 or > 10000 || facility.ReserveTurns is < 0 or > 20
                || facility.HoldoutTurns is < 0 or > 20 || facility.SettlementHoldoutTurns is < 0 or > 20
                || !float.IsFinite(facility.ZoneRadiusAdded) || facility.ZoneRadiusAdded is < 0 or > 100000
                || facility.ResourceCosts is null || facility.RequiredResourceProduction < 0)
            {
                throw new InvalidDataException(source + ": Invalid station facility.");
            }

            // Results are discarded; these lookups serve only as reference checks.
            content.GetText(facility.NameKey);
            content.GetText(facility.DescriptionKey);
            content.Models.Find(facility.ModelId, source);
            content.Models.Find(facility.ConstructionModelId, source);
            if (facility.RequiredResearchId is not null)
            {
                content.Research.Find(facility.RequiredResearchId, source);
            }

            if (facility.RequiredResourceId is not null)
            {
                content.Resources.Find(facility.RequiredResourceId, source);
            }
            else if (facility.RequiredResourceProduction != 0)
            {
                throw new InvalidDataException(source + ": Station production requirement has no resource.");
            }

            // Built fresh per facility, so the same resource may appear on different facilities
            // but only once within one facility's costs, and each amount must be positive.
            var resources = new HashSet<string>(StringComparer.Ordinal);
            foreach (var cost in facility.ResourceCosts)
            {
                if (cost is null || cost.Amount <= 0 || !resources.Add(cost.ResourceId))
                {
                    throw new InvalidDataException(source + ": Invalid station facility resource costs.");
                }

                content.Resources.Find(cost.ResourceId, source);
            }

            ResourceContentRules.ValidateAmounts(content, facility.ResourceUpkeep, source, facility.Id, "resourceUpkeep");
            // The facility id is appended to the source label so effect errors point to the exact
            // facility.
            EffectRules.Validate(content, facility.Effects, EffectSource.StationFacility, source + " ['" + facility.Id + "']");
            if (facility.Specialisation)
            {
                var role = facility.RequiredFacilityId;
                // Array.Exists searches the whole list, so the named main role may appear before
                // or after the specialisation.
                if (facility.MainRole || facility.MajorProject || facility.Headquarters || !facility.FreePlacement
                    || role is null || !Array.Exists(rules.Facilities, item => item.Id == role && item.MainRole))
                {
                    throw new InvalidDataException(source + ": specialisation '" + facility.Id + "' needs requiredFacilityId naming a main role and freePlacement true (it is a yard of its own), and is not a main role, major project or headquarters itself.");
                }
            }
        }

        // An acyclic tree: every chain of requirements ends at a facility that needs nothing and never names itself.
        foreach (var start in rules.Facilities)
        {
            // Seeding with the start's own id catches self-references; for A needing B and B
            // needing A, starting at A adds B, then A is refused and the method throws.
            var seen = new HashSet<string>(StringComparer.Ordinal) { start.Id };
            var next = start.RequiredFacilityId;
            while (next is not null)
            {
                if (!ids.Contains(next) || !seen.Add(next))
                {
                    throw new InvalidDataException(source + ": Invalid or cyclic station facility requirement '" + next + "'.");
                }

                // First cannot fail here because ids.Contains(next) was checked just above.
                next = rules.Facilities.First(item => item.Id == next).RequiredFacilityId;
            }
        }
    }
}
