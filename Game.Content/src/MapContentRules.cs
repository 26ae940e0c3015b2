/*
 * Checks every map scene in a loaded content catalog and throws InvalidDataException, with the
 * entry's source in the message, at the first rule broken. Each scene is first matched to its
 * campaign, and that campaign's systems and starbase become the reference set for its objects.
 * Each object is then checked field by field: its references are resolved through the catalog's
 * Find lookups, and numeric ranges and role-specific combinations are enforced.
 */
using System.Linq;
using System;
using System.IO;
using System.Collections.Generic;

namespace Game.Content;

internal static class MapContentRules
{
    internal static void Validate(ContentCatalog content)
    {
        // Ordinal set of campaign IDs already seen, so a second scene for the same campaign fails
        // at the Add below.
        var campaignsWithScenes = new HashSet<string>(StringComparer.Ordinal);
        foreach (var entry in content.MapScenes.Entries)
        {
            DustVolumeDefinition.Validate(entry.Definition.DustVolumes, entry.Source);
            var scene = entry.Definition;
            // Resolving the campaign first means an unknown CampaignId fails here, before any
            // scene-level checks run.
            var campaign = content.Campaigns.Find(scene.CampaignId, entry.Source).Definition;
            AsteroidContentRules.Validate(content, campaign, scene, entry.Source);
            // The 100000 limit is inclusive, so exactly 100000 objects pass and 100001 fail.
            if (!campaignsWithScenes.Add(scene.CampaignId) || scene.Objects is null || scene.Objects.Length > 100_000) throw new InvalidDataException(entry.Source + ": supply one scene per campaign and at most 100000 objects (a large generated galaxy has many).");
            ContentRules.RequirePositive(scene.PlanetDiameter, entry.Source, "planetDiameter");
            var ids = new HashSet<string>(StringComparer.Ordinal);
            var systems = new Dictionary<string, CampaignSystemDefinition>(StringComparer.Ordinal);
            // TryAdd keeps the first system when IDs repeat, so later lookups by SystemId see that
            // first definition.
            foreach (var id in campaign.Systems) systems.TryAdd(id.Id, id);
            foreach (var item in scene.Objects ?? [])
            {
                if (item is null) throw new InvalidDataException(entry.Source + ": remove the null map object.");
                ContentRules.RequireId(item.Id, entry.Source, "map object id");
                // Passing this check guarantees SystemId is a key of systems, which the indexer
                // lookups further down rely on.
                if (!ids.Add(item.Id) || item.SystemId is null || !systems.ContainsKey(item.SystemId) || !Enum.IsDefined(item.Role)) throw new InvalidDataException(entry.Source + ": '" + item.Id + "' needs a unique ID, known system, and valid role.");
                content.Models.Find(item.ModelId, entry.Source + " [" + item.Id + "] modelId");
                if (item.PlanetId is not null)
                {
                    // planetId is only accepted on Moon and Planet objects, and the planet it
                    // names must exist in the catalog.
                    if (item.Role != MapObjectRole.Moon && item.Role != MapObjectRole.Planet) throw new InvalidDataException(entry.Source + ": '" + item.Id + "' can set planetId only for a Moon or Planet object.");
                    content.Planets.Find(item.PlanetId, entry.Source + " [" + item.Id + "] planetId");
                }
                content.RequireText(item.NameKey, entry.Source);
                content.RequireText(item.DescriptionKey, entry.Source);
                ContentRules.RequirePositive(item.Diameter, entry.Source, "diameter");
                // clearanceRadius is optional, but when set it must be positive and at most
                // 1000000.
                if (item.ClearanceRadius is { } clearance) { ContentRules.RequirePositive(clearance, entry.Source, "clearanceRadius"); if (clearance > 1_000_000) throw new InvalidDataException(entry.Source + ": clearanceRadius cannot exceed 1000000 map units."); }
                // IsFinite runs before the range tests because NaN fails every comparison and
                // would otherwise slip through. The bounds are inclusive, so a brightness of
                // exactly 4 passes.
                if (!float.IsFinite(item.Color.R) || !float.IsFinite(item.Color.G) || !float.IsFinite(item.Color.B) || item.Color.R < 0 || item.Color.R > 1 || item.Color.G < 0 || item.Color.G > 1 || item.Color.B < 0 || item.Color.B > 1 || !float.IsFinite(item.Brightness) || item.Brightness < 0 || item.Brightness > 4 || !float.IsFinite(item.Opacity) || item.Opacity < 0 || item.Opacity > 1) throw new InvalidDataException(entry.Source + ": use color and opacity from 0 to 1, and brightness from 0 to 4.");
                ContentRules.RequirePosition(item.Offset, entry.Source, "offset"); ContentRules.RequirePosition(item.Rotation, entry.Source, "rotation");
                CelestialObjectRules.Validate(item, entry.Source);
                // A star whose offset is exactly (0, 0, 0) is rejected. Any nonzero component,
                // even a tiny one, passes.
                if (item.Role == MapObjectRole.Star && item.Offset.X == 0 && item.Offset.Y == 0 && item.Offset.Z == 0) throw new InvalidDataException(entry.Source + ": place the star away from its planet.");
                if (item.BuildingNumber is < 1 or > 12) throw new InvalidDataException(entry.Source + ": use buildingNumber between 1 and 12.");
                if (item.Role == MapObjectRole.Building && item.BuildingId is null && item.StationFacilityId is null) throw new InvalidDataException(entry.Source + ": '" + item.Id + "' needs buildingId or stationFacilityId.");
                // This applies only when landmark fields are set. Step must then be 1 to 16, core
                // requires step 1, and the role and the system's LandmarkId are checked too. For
                // example, LandmarkCore true with LandmarkStep 0 fails because 0 is below 1.
                if ((item.LandmarkStep != 0 || item.LandmarkCore) && (item.Role != MapObjectRole.Landmark || item.LandmarkStep is < 1 or > 16 || item.LandmarkCore && item.LandmarkStep != 1 || systems[item.SystemId].LandmarkId is null)) throw new InvalidDataException(entry.Source + ": '" + item.Id + "' sets landmarkStep or landmarkCore, which only a landmark's grown structure uses.");
                // A station facility replaces buildingId rather than joining it. The facility ID
                // must match, by ordinal string equality, one of the campaign starbase's
                // facilities.
                if (item.StationFacilityId is not null && (item.Role != MapObjectRole.Building || item.BuildingId is not null || campaign.Starbase is null || !campaign.Starbase.Facilities.Any(facility => facility.Id == item.StationFacilityId))) throw new InvalidDataException(entry.Source + " [" + item.Id + "]: stationFacilityId requires a Building role, no buildingId, and a known starbase facility.");
                if (item.ConstructionModelId is not null) content.Models.Find(item.ConstructionModelId, entry.Source);
                // alignConstruction needs a construction model to align against, so it is rejected
                // without one.
                if (item.AlignConstruction && item.ConstructionModelId is null) throw new InvalidDataException(entry.Source + ": '" + item.Id + "' needs constructionModelId when alignConstruction is true.");
                if (item.BuildingId is not null) content.Buildings.Find(item.BuildingId, entry.Source);
                // The resource must exist in the catalog and also appear, by ordinal comparison,
                // in its own system's ResourceIds list.
                if (item.ResourceId is not null) { content.Resources.Find(item.ResourceId, entry.Source + " resourceId"); if (!systems[item.SystemId].ResourceIds.Contains(item.ResourceId, StringComparer.Ordinal)) throw new InvalidDataException(entry.Source + ": '" + item.Id + "' shows a resource absent from its system."); }
            }
        }
    }
}
