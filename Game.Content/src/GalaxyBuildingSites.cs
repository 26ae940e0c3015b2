/*
 * Places generated building sites into each map scene of a campaign, so every system has room for
 * the buildings it may eventually hold. Generate builds one clearance grid from authored spheres,
 * starbase starting spots and fleet arrival zones. It then walks every scene, system and allowed
 * building, asks the grid for a free spot for each new site, and reserves that spot so later sites
 * keep clear of it. Buildings in an upgrade chain go through PlaceChain, which gives all generated
 * steps one shared position. GalaxyBuildingTemplate.Create turns a building's mapSite into a site
 * object whose model, offset, rotation and size come from a random stream seeded by the layout
 * seed and the site ID.
 */
namespace Game.Content;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.IO;
using Engine.Math;

/// <summary>Adds generated building sites to the map scenes of a campaign.</summary>
static class GalaxyBuildingSites
{
    /// <summary>Adds deterministic generic sites and upgrade sites up to the eventual system capacity.</summary>
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign)
    {
        // Does nothing unless the campaign has a galaxy layout with ExpandBuildingSites set; the
        // pattern also binds that layout for later use.
        if (campaign.GalaxyLayout is not { ExpandBuildingSites: true } layout) return;
        // With a visual generation, its system rules switch placement from turning authored
        // offsets to sampled distances on the XZ plane; without one, rules stays null.
        SystemCompositionDefinition? rules = layout.VisualGenerationId is { } generation ? content.VisualGeneration[generation].Systems : null;
        ContentEntry<MapSceneDefinition>[] scenes = content.MapScenes.Entries
            .Where(entry => entry.Definition.CampaignId == campaign.Id).ToArray();
        // Builds a new array of every building definition on each call, in catalog order.
        static BuildingDefinition[] all(ContentCatalog content) => [.. content.Buildings.Entries.Select(entry => entry.Definition)];
        // Province capitals, compared ordinally, decide which systems may take buildings that
        // require a capital.
        HashSet<string> capitals = new(campaign.Provinces.Select(province => province.CapitalSystemId), StringComparer.Ordinal);
        CampaignClearanceSphere[] authoredSpheres = CampaignMapClearance.Build(content, campaign, true);
        // One grid is shared by every scene and system below, so each reserved sphere, including
        // those added for generated sites, pushes away later placements.
        CampaignClearanceGrid reserved = CampaignClearanceGrid.ForSystems(campaign);
        foreach (CampaignClearanceSphere sphere in authoredSpheres) reserved.Add(sphere);
        foreach (ProvinceDefinition province in campaign.Provinces)
            if (province.StarbaseAppearance is { StartingPosition: { } start } appearance)
                reserved.Add(new CampaignClearanceSphere(new Vector3(start.X, start.Y, start.Z), appearance.ClearanceRadius));
        // Arrival zones are widened by however much the berth gap exceeds the site gap, and never
        // shrunk. For example, an arrival radius of 10, a berth gap of 4 and a site gap of 1 give
        // 13, while a berth gap of 0.5 gives 10.
        float maximumRadius = CampaignMapClearance.ArrivalRadius(campaign) + MathF.Max(0f, campaign.FleetAppearance.BerthGap - layout.BuildingSiteGap);
        foreach (CampaignSystemDefinition system in campaign.Systems)
        {
            // A system's own fleet arrival offset wins over the campaign default.
            PositionDefinition offset = system.FleetArrivalOffset ?? campaign.FleetArrivalOffset;
            reserved.Add(new CampaignClearanceSphere(new Vector3(system.Position.X + offset.X, system.Position.Y + offset.Y,
                system.Position.Z + offset.Z), maximumRadius));
        }
        Dictionary<string, BuildingDefinition[]> chains = new(StringComparer.Ordinal);
        // Buildings are grouped by the Id of their chain root. Only groups with two or more
        // members count as chains, and each is ordered by tier.
        foreach (IGrouping<string, BuildingDefinition> group in all(content)
            .GroupBy(building => BuildingChainRules.Root(content, building, "").Id, StringComparer.Ordinal))
            if (group.Count() > 1) chains[group.Key] = [.. group.OrderBy(building => Tier(content, building))];
        foreach (ContentEntry<MapSceneDefinition> entry in scenes)
        {
            List<MapObjectDefinition> objects = entry.Definition.Objects.ToList();
            HashSet<string> ids = [.. objects.Select(item => item.Id)];
            // Authored building sites keyed by system and building; a key with no entry yields an
            // empty sequence.
            ILookup<(string system, string building), MapObjectDefinition> authoredSites = entry.Definition.Objects
                .Where(item => item.BuildingId is not null)
                .ToLookup(item => (item.SystemId, item.BuildingId!));
            foreach (CampaignSystemDefinition target in campaign.Systems)
            {
                // Starts from the system's own slots plus the slots added by the last development
                // level, or zero without development.
                int maximumSlots = target.BuildingSlots + (campaign.Development?.Levels[^1].BuildingSlotsAdded ?? 0);
                foreach (BuildingDefinition building in all(content))
                {
                    if (!Allowed(building, target, capitals)) continue;
                    // Roots add their slots times how many may stand in the system; upgrades add
                    // only their gain over the building they replace. For example, 4 base slots, 2
                    // from development, a root adding 1 slot with a limit of 3, and its upgrade
                    // adding 3, give 4+2+3+(3-1)=11.
                    maximumSlots += building.UpgradesFromId is null
                        ? building.BuildingSlotsAdded * building.MaximumPerSystem
                        : building.BuildingSlotsAdded - content.Buildings[building.UpgradesFromId].BuildingSlotsAdded;
                }
                // The number of sites per building is capped at 12.
                maximumSlots = Math.Min(maximumSlots, 12);
                foreach (BuildingDefinition building in all(content))
                {
                    // Only roots start placement; upgrade steps are reached through their chain.
                    if (!Allowed(building, target, capitals) || building.UpgradesFromId is not null) continue;
                    // Chains are keyed by root Id, so this finds the chain a root building heads.
                    if (chains.TryGetValue(building.Id, out BuildingDefinition[]? chain))
                        PlaceChain(content, campaign, entry, layout, rules, target, chain,
                            authoredSites, objects, ids, reserved);
                    else
                    {
                        MapObjectDefinition[] authored = [.. authoredSites[(target.Id, building.Id)]];
                        // A building with neither an authored site in this system nor a mapSite
                        // cannot be placed, so the content is rejected.
                        if (authored.Length == 0 && building.MapSite is null)
                            throw new InvalidDataException($"{entry.Source}: system '{target.Id}' needs a site for '{building.Id}', or a building mapSite.");
                        // Generated IDs derive from the first authored site's ID when there is
                        // one, otherwise from the system and building.
                        string key = authored.Length == 0 ? $"{target.Id}.site.{building.Id}" : authored[0].Id;
                        // Shipyards get one site; other buildings get one per allowed copy,
                        // bounded by the capped slot count.
                        int places = building.ProvidesShipyard ? 1 : Math.Min(maximumSlots,
                            building.MaximumPerSystem);
                        for (int copy = 1; copy <= places; copy++)
                        {
                            // Copies already covered by an authored site of that number are left
                            // as authored.
                            if (authored.Any(item => item.BuildingNumber == copy)) continue;
                            string id = $"{key}.growth-site-{copy}";
                            if (!ids.Add(id)) throw new InvalidDataException($"{entry.Source}: generated building site '{id}' has a duplicate ID.");
                            // Seeding from the site ID gives each site its own repeatable random
                            // stream.
                            Random random = VisualRandom.For(layout.Seed, id, "building-placement");
                            // Without a mapSite, a random authored site of this building serves as
                            // the model to copy.
                            MapObjectDefinition template = building.MapSite is not null
                                ? GalaxyBuildingTemplate.Create(building, target, entry.Source, layout.Seed, id, rules)
                                : authored[random.Next(authored.Length)];
                            float angle = random.NextSingle() * MathF.PI * 2f;
                            Vector3 center = Center(target);
                            // Without rules, the template offset is turned about the Y axis by the
                            // random angle. With rules, a sampled distance is laid along that
                            // angle, replacing the template offset.
                            Vector3 rotated = rules is null
                                ? Vector3.Transform(new Vector3(template.Offset.X, template.Offset.Y, template.Offset.Z), DetMath.AxisAngle(Vector3.UnitY, angle))
                                : new Vector3(DetMath.Cos(angle), 0f, DetMath.Sin(angle)) * rules.StructureDistance.Sample(random);
                            float radius = CampaignMapClearance.ObjectRadius(content, template);
                            // Find returns a spot near the wanted point that keeps the site's
                            // radius and the site gap clear of reserved spheres; the offset is
                            // then stored relative to the system center.
                            Vector3 alternate = reserved.Find(center + rotated, radius, layout.BuildingSiteGap,
                                campaign.FleetAppearance.ClearanceDirections);
                            rotated = alternate - center;
                            objects.Add(template with
                            {
                                Id = id, BuildingNumber = copy, Offset = new PositionDefinition(rotated.X, rotated.Y, rotated.Z),
                                Rotation = template.Rotation with { Y = template.Rotation.Y + angle }
                            });
                            // Reserving the chosen spot keeps later sites, in this system and
                            // beyond, away from it.
                            reserved.Add(new CampaignClearanceSphere(alternate, radius));
                        }
                    }
                }
            }
            // The scene is swapped for a copy holding both authored and generated objects.
            content.MapScenes.ReplaceGenerated(entry.Definition with { Objects = [.. objects] });
        }
    }

    // All generated steps of a chain share one position: an authored
    // step's offset if there is one, otherwise a free generated spot.
    private static void PlaceChain(ContentCatalog content, CampaignDefinition campaign, ContentEntry<MapSceneDefinition> entry,
        GalaxyLayoutDefinition layout, SystemCompositionDefinition? rules, CampaignSystemDefinition system,
        BuildingDefinition[] chain, ILookup<(string system, string building), MapObjectDefinition> authoredSites,
        List<MapObjectDefinition> objects, HashSet<string> ids, CampaignClearanceGrid obstacles)
    {
        MapObjectDefinition?[] templates = new MapObjectDefinition[chain.Length];
        MapObjectDefinition? anchor = null;
        for (int index = 0; index < chain.Length; index++)
        {
            string building = chain[index].Id;
            // Only the authored site numbered 1 counts as a step's template.
            templates[index] = authoredSites[(system.Id, building)].FirstOrDefault(item => item.BuildingNumber == 1);
            // The anchor is the lowest-tier step with an authored site, since the chain is in tier
            // order.
            anchor ??= templates[index];
            if (templates[index] is null && chain[index].MapSite is null)
                throw new InvalidDataException($"{entry.Source}: system '{system.Id}' needs a site for '{building}', or a building mapSite.");
        }
        MapObjectDefinition?[] generated = new MapObjectDefinition?[chain.Length];
        string[] keys = new string[chain.Length];
        // Tracks the largest radius among generated steps, so the shared spot clears the biggest
        // model.
        float radius = 0f;
        for (int index = 0; index < chain.Length; index++)
        {
            if (templates[index] is not null) continue;
            keys[index] = $"{system.Id}.site.{chain[index].Id}.growth-site-1";
            if (!ids.Add(keys[index])) throw new InvalidDataException($"{entry.Source}: generated building site '{keys[index]}' has a duplicate ID.");
            generated[index] = GalaxyBuildingTemplate.Create(chain[index], system, entry.Source, layout.Seed, keys[index], rules);
            radius = MathF.Max(radius, CampaignMapClearance.ObjectRadius(content, generated[index]!));
        }
        // Nothing is added when no step was generated or every generated radius is zero.
        if (radius <= 0f) return;
        float angle = 0f;
        Vector3 offset;
        // An authored anchor fixes the position as given: angle stays 0, so generated rotations
        // stay as created and no sphere is reserved.
        if (anchor is not null)
            offset = new(anchor.Offset.X, anchor.Offset.Y, anchor.Offset.Z);
        else
        {
            // The first generated step supplies the seed and template for the shared spot.
            int generatedIndex = Array.FindIndex(generated, item => item is not null);
            Random random = VisualRandom.For(layout.Seed, keys[generatedIndex], "building-placement");
            angle = random.NextSingle() * MathF.PI * 2f;
            Vector3 center = Center(system);
            MapObjectDefinition template = generated[generatedIndex]!;
            Vector3 rotated = rules is null
                ? Vector3.Transform(new Vector3(template.Offset.X, template.Offset.Y, template.Offset.Z), DetMath.AxisAngle(Vector3.UnitY, angle))
                : new Vector3(DetMath.Cos(angle), 0f, DetMath.Sin(angle)) * rules.StructureDistance.Sample(random);
            Vector3 alternate = obstacles.Find(center + rotated, radius, layout.BuildingSiteGap,
                campaign.FleetAppearance.ClearanceDirections);
            offset = alternate - center;
            // One sphere of the largest radius reserves the spot for all generated steps.
            obstacles.Add(new CampaignClearanceSphere(alternate, radius));
        }
        for (int index = 0; index < chain.Length; index++)
        {
            MapObjectDefinition? template = generated[index];
            if (template is null) continue;
            // Every generated step gets the same offset, copy number 1 and the same added turn.
            objects.Add(template with
            {
                Id = keys[index], BuildingNumber = 1,
                Offset = new PositionDefinition(offset.X, offset.Y, offset.Z),
                Rotation = template.Rotation with { Y = template.Rotation.Y + angle }
            });
        }
    }

    private static Vector3 Center(CampaignSystemDefinition system) => new(system.Position.X, system.Position.Y, system.Position.Z);

    private static int Tier(ContentCatalog content, BuildingDefinition building) =>
        BuildingChainRules.Tier(content, building);

    /// <summary>
    /// Buildings that need a landmark are never placed here; others must meet their capital,
    /// resource and feature needs, with IDs compared ordinally.
    /// </summary>
    private static bool Allowed(BuildingDefinition building, CampaignSystemDefinition system, HashSet<string> capitals) =>
        (!building.RequiresCapital || capitals.Contains(system.Id))
        && building.RequiredLandmarkId is null
        && (building.RequiredResourceId is null || system.ResourceIds.Contains(building.RequiredResourceId, StringComparer.Ordinal))
        && (building.RequiredFeatureId is null || system.FeatureIds.Contains(building.RequiredFeatureId, StringComparer.Ordinal));
}

/// <summary>Builds generated placement by choosing a valid authored model.</summary>
static class GalaxyBuildingTemplate
{
    /// <summary>Creates a site object for a building from its mapSite.</summary>
    internal static MapObjectDefinition Create(BuildingDefinition building, CampaignSystemDefinition system, string source, int seed, string identity, SystemCompositionDefinition? rules)
    {
        // Both callers reach this only with a mapSite present, given their earlier checks.
        BuildingSiteDefinition site = building.MapSite ?? throw new InvalidDataException($"{source}: system '{system.Id}' needs an authored site for '{building.Id}', or a building mapSite.");
        // The "building-site" label gives a stream separate from the "building-placement" one that
        // the callers draw from with the same ID.
        Random random = VisualRandom.For(seed, identity, "building-site");
        // A shipyard must use the model named by the system's ShipyardModelId; other buildings
        // pick a model at random.
        StationModelDefinition model = building.ProvidesShipyard
            ? site.Models.FirstOrDefault(model => model.ModelId == system.ShipyardModelId)
                ?? throw new InvalidDataException($"{source}: '{system.Id}' shipyardModelId must be a model in '{building.Id}' mapSite.models.")
            : site.Models[random.Next(site.Models.Length)];
        // Draws follow a fixed order: model (non-shipyards only), then angle, then distance,
        // rotation and scale (the last three only with rules). Reordering them changes every
        // generated site for the same seed.
        float angle = random.NextSingle() * MathF.PI * 2f;
        float distance = rules?.StructureDistance.Sample(random) ?? 0f;
        // Without rules, the site's own offset, rotation and diameter are used. With rules, the
        // offset lies at a sampled distance on the XZ plane, yaw is random, and the diameter is
        // scaled by a sampled factor.
        return new MapObjectDefinition
        {
            Id = identity, SystemId = system.Id, NameKey = site.NameKey,
            DescriptionKey = site.DescriptionKey,
            Role = building.ProvidesShipyard ? MapObjectRole.Shipyard : MapObjectRole.Building,
            ModelId = model.ModelId, ConstructionModelId = model.ConstructionModelId,
            AlignConstruction = true,
            Offset = rules is null
                ? site.Offset
                : new(DetMath.Cos(angle) * distance, 0f, DetMath.Sin(angle) * distance),
            Rotation = rules is null ? site.Rotation : new(0f, random.NextSingle() * MathF.PI * 2f, 0f),
            Diameter = site.Diameter * (rules?.StructureScale.Sample(random) ?? 1f), BuildingId = building.Id
        };
    }
}
