/*
 * Rejects malformed station lists by throwing InvalidDataException, with the source and owner in
 * each message, and stops at the first failure. The faction overload builds the owner label and
 * forwards to the general one. For every station, the general overload checks the role, the target
 * shape, that the role and target are not repeated, that referenced buildings, facilities and
 * models resolve, and the model list rules.
 */
namespace Game.Content;

/// <summary>
/// Validates a faction's semantic station roles. Building targets a building
/// or a starbase facility, Shipyard targets a building, and Settlement and
/// Starbase take no target. Each choice names a model; targeted and starbase
/// stations also need a construction model.
/// </summary>
internal static class FactionStationRules
{
    internal static void Validate(ContentCatalog content, FactionDefinition faction, string source) =>
        Validate(content, faction.Stations, $"faction '{faction.Id}'", source);

    /// <summary>
    /// A null list fails the same check as an overlong one. The owner text is used only in
    /// messages.
    /// </summary>
    internal static void Validate(ContentCatalog content, FactionStationDefinition[]? stations,
        string owner, string source)
    {
        if (stations is null || stations.Length > 64)
            throw new InvalidDataException($"{source}: {owner} needs at most 64 stations entries.");
        var roles = new HashSet<(MapObjectRole Role, string? BuildingId, string? FacilityId)>();
        foreach (var station in stations)
        {
            // A null station is rejected with the same message as any role outside the four
            // accepted ones. The message gives the JSON name CentralStation for Starbase.
            if (station is null || station.Role switch
            {
                MapObjectRole.Building or MapObjectRole.Shipyard or MapObjectRole.Starbase or
                    MapObjectRole.Settlement => false,
                _ => true
            })
                throw new InvalidDataException($"{source}: {owner} stations need Settlement, Shipyard, Building, or CentralStation (starbase) JSON roles.");
            var hasBuilding = station.BuildingId is not null;
            var hasFacility = station.FacilityId is not null;
            // The three clauses reject a station with both ids, a Settlement or Starbase with any
            // target or another role without one, and a facility on any role but Building. For
            // example, a Shipyard with only a FacilityId fails the third clause.
            if (station.BuildingId is not null && station.FacilityId is not null ||
                (station.Role is MapObjectRole.Settlement or MapObjectRole.Starbase
                    ? hasBuilding || hasFacility : !(hasBuilding || hasFacility)) ||
                station.FacilityId is not null && station.Role != MapObjectRole.Building)
                throw new InvalidDataException($"{source}: {owner} stations need buildingId or " +
                    "facilityId for Building, buildingId for Shipyard, and neither for Settlement or CentralStation.");
            // Both ids are part of the key, so one role may appear several times with different
            // targets.
            if (!roles.Add((station.Role, station.BuildingId, station.FacilityId)))
                throw new InvalidDataException($"{source}: {owner} repeats a station role and target.");
            if (station.BuildingId is not null) content.Buildings.Find(station.BuildingId, $"{source} stations.buildingId");
            // The facility must match, by exact id, a facility of some campaign's starbase.
            if (station.FacilityId is { } facility &&
                !content.Campaigns.Entries.Any(entry => entry.Definition.Starbase is { } starbase &&
                    starbase.Facilities.Any(item => item.Id == facility)))
                throw new InvalidDataException($"{source}: {owner} stations.facilityId '{facility}' is unknown. Use a declared starbase facility.");
            if (station.Models is null or { Length: < 1 or > 16 })
                throw new InvalidDataException($"{source}: {owner} stations need 1–16 model choices.");
            // Model ids need to be unique only within one station. Different stations may share a
            // model.
            var modelIds = new HashSet<string>(StringComparer.Ordinal);
            foreach (var model in station.Models)
            {
                if (model is null)
                    throw new InvalidDataException($"{source}: {owner} has a null station model choice.");
                content.Models.Find(model.ModelId, $"{source} stations.models.modelId");
                if (!modelIds.Add(model.ModelId))
                    throw new InvalidDataException($"{source}: {owner} repeats station model '{model.ModelId}'.");
                // Only Settlement may leave out a construction model, because every other accepted
                // role either has a target or is Starbase.
                if ((hasBuilding || hasFacility || station.Role == MapObjectRole.Starbase) && model.ConstructionModelId is null)
                    throw new InvalidDataException($"{source}: {owner} buildable station '{model.ModelId}' needs constructionModelId.");
                // An optional construction model on a Settlement is still resolved.
                if (model.ConstructionModelId is not null)
                    content.Models.Find(model.ConstructionModelId, $"{source} stations.models.constructionModelId");
            }
        }
    }
}
