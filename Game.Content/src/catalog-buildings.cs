/*
 * Defines the content record for a building type (costs, upkeep, requirements, per-turn yields and
 * an optional map site) and the check for that site at load time. BuildingSiteRules.Validate takes
 * the catalog, a building and a source label. It returns at once when the building has no site.
 * Otherwise it checks text keys, diameter, positions and model pairs, and throws
 * InvalidDataException naming the source and building id on the first failure.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record BuildingDefinition : IContentDefinition
{
    public const int MaximumFleetCapacityAdded = 100;
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public string DescriptionKey { get; init; }
    public required BuildingFamily Family { get; init; }
    public required int Cost { get; init; }
    public ResourceAmountDefinition[] ResourceCosts { get; set; } = [];
    public required int Turns { get; init; }
    public int UpkeepPerTurn { get; init; }
    public ResourceAmountDefinition[] ResourceUpkeep { get; set; } = [];
    public required int IncomePerTurn { get; init; }
    /// <summary>
    /// A tier of zero or below means no shipyard; ProvidesShipyard is derived from this and kept
    /// out of JSON.
    /// </summary>
    public int ShipyardTier { get; init; }

    /// <summary>True when this building acts as a shipyard.</summary>
    [JsonIgnore]
    public bool ProvidesShipyard => ShipyardTier > 0;
    public bool RequiresCapital { get; init; }
    public string RequiredResearchId { get; init; }
    public int RequiredSettlementLevel { get; init; }
    public string RequiredFeatureId { get; init; }
    public string RequiredLandmarkId { get; init; }
    public string RequiredGovernmentFormId { get; init; }
    public string[] FactionIds { get; set; } = [];
    public int MaximumPerProvince { get; init; }
    /// <summary>
    /// Defaults to true, so a building that omits this value takes a building slot.
    /// </summary>
    public bool UsesSlot { get; set; } = true;
    public CampaignWorkLightDefinition ProductionLight { get; init; }
    public ResourceAmountDefinition[] ResourceProduction { get; set; } = [];
    public int GrowthPerTurn { get; init; }
    public int StabilityPerTurn { get; init; }
    public int BuildingSlotsAdded { get; init; }
    public int FleetCapacityAdded { get; init; }
    public int GarrisonAdded { get; init; }
    public int HoldoutTurnsAdded { get; init; }
    public EffectDefinition[] Effects { get; set; } = [];
    public string RequiredResourceId { get; init; }
    /// <summary>
    /// Null means the building has no site, and Validate skips it.
    /// </summary>
    public BuildingSiteDefinition? MapSite { get; init; }
    /// <summary>
    /// Defaults to 12 when the content leaves it unset.
    /// </summary>
    public int MaximumPerSystem { get; set; } = 12;
    public string UpgradesFromId { get; init; }
}

/// <summary>Optional nearby play area for a building.</summary>
public sealed record BuildingSiteDefinition
{
    public required string NameKey { get; init; }

    public required string DescriptionKey { get; init; }
    public required StationModelDefinition[] Models { get; init; }
    public required float Diameter { get; init; }
    public required PositionDefinition Offset { get; init; }
    public PositionDefinition Rotation { get; init; }
}

internal static class BuildingSiteRules
{
    internal static void Validate(
        ContentCatalog content,
        BuildingDefinition building,
        string source
    )
    {
        BuildingSiteDefinition? site = building.MapSite;
        if (site is null)
        {
            return;
        }
        content.RequireText(site.NameKey, source);
        content.RequireText(site.DescriptionKey, source);
        ContentRules.RequirePositive(
            site.Diameter,
            source,
            $"{building.Id} mapSite.diameter"
        );
        ContentRules.RequirePosition(
            site.Offset,
            source,
            $"{building.Id} mapSite.offset"
        );
        ContentRules.RequirePosition(
            site.Rotation,
            source,
            $"{building.Id} mapSite.rotation"
        );
        // The pattern also fails on a null Models array, so a missing array throws here before the
        // loop. For example, 17 pairs or diameter 10000.5 throw, while 16 pairs with diameter
        // 10000 pass.
        if (
            site.Models is not { Length: >= 1 and <= 16 }
            || site.Diameter > 10000f
        )
        {
            throw new InvalidDataException($"{source} [{building.Id}]: mapSite needs 1-16 model pairs and diameter at most 10000.");
        }
        // Ordinal comparison, so ids that differ only in case count as distinct.
        var models = new HashSet<string>(StringComparer.Ordinal);
        foreach (StationModelDefinition pair in site.Models)
        {
            // Short-circuit order checks for null before ModelId is read. Add both records the id
            // and reports a repeated finished model. Construction ids must be present but may
            // repeat across pairs.
            if (
                pair is null
                || !models.Add(pair.ModelId)
                || pair.ConstructionModelId is null
            )
            {
                throw new InvalidDataException($"{source} [{building.Id}]: use unique finished models with construction models.");
            }
            // The result is discarded; the call only looks the id up in the model catalog, with a
            // label that tells finished and construction models apart.
            content.Models.Find(pair.ModelId, source + " mapSite finished model");
            content.Models.Find(
                pair.ConstructionModelId,
                source + " mapSite construction model"
            );
        }
    }
}
