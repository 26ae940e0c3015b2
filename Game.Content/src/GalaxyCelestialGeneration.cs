/*
 * Rebuilds the object list of each map scene tied to the campaign, swapping authored stars and
 * resource-free planets and moons for generated ones. Each scene gets one list of clearance
 * spheres, seeded with a sphere for every campaign system's planet. Offset places stars and
 * re-sited structures against that list and appends each accepted site, so earlier placements
 * constrain later ones. Body puts planets and moons on orbits without adding them to the list.
 * System markers, plain landmarks and planet-tied resource objects are copied unchanged, and the
 * finished array is handed to ReplaceGenerated.
 */
using System.Numerics;
using Engine.Math;

namespace Game.Content;

internal static class GalaxyCelestialGeneration
{
    /// <summary>
    /// Requires campaign.GalaxyLayout to be set, since reading Seed through a null layout throws
    /// NullReferenceException. Scenes whose CampaignId differs from campaign.Id are left untouched.
    /// </summary>
    internal static void Generate(ContentCatalog content,
        CampaignDefinition campaign,
        VisualGenerationDefinition visual)
    {
        var seed = campaign.GalaxyLayout!.Seed;
        var rules = visual.Systems;
        var starfields = GalaxyStellarHosts.Select(campaign, rules);
        // ToDictionary throws on duplicate system IDs. Authored objects whose SystemId is not a
        // key here are dropped later.
        var campaignSystems = campaign.Systems.ToDictionary(system => system.Id, StringComparer.Ordinal);
        // Iterates a snapshot array, so the ReplaceGenerated call at the end of each pass does not
        // run against the collection being enumerated.
        foreach (var entry in content.MapScenes.Entries.ToArray())
        {
            if (entry.Definition.CampaignId != campaign.Id)
            {
                continue;
            }
            var objects = new List<MapObjectDefinition>();
            // Obstacles are rebuilt for each scene and hold every system's planet sphere before
            // any star is placed, so one system's stars also avoid planets of systems handled
            // later.
            var obstacles = new List<CampaignClearanceSphere>();
            foreach (var system in campaign.Systems)
            {
                obstacles.Add(new CampaignClearanceSphere(Position(system.Position),
                    CampaignMapClearance.WorldRadius(
                        content.Planets[system.PlanetId], entry.Definition.PlanetDiameter)));
            }
            foreach (var system in campaign.Systems)
            {
                var random = VisualRandom.For(seed, system.Id, "composition");
                var center = Position(system.Position);
                // Only systems chosen as starfields get stars; all others get a count of 0.
                var stellar = starfields.Contains(system.Id);
                var stars = stellar ? rules.SelectStarCount(
                    VisualRandom.For(seed, system.Id, "stellar-count")) : 0;
                var hostDirection = GalaxyStellarHosts.GroupDirection(campaign, system, campaignSystems);
                // Stays zero when there are no stars, so planets then orbit the system centre
                // itself.
                var localStar = Vector3.Zero;
                for (var index = 1; index <= stars; index++)
                {
                    var star = StellarGeneration.Create(visual, seed, system.Id, index);
                    var offset = Offset(star.Diameter / 2f, rules.StarDistance, center, random,
                        entry.Source, hostDirection, seed, rules, campaign, content, obstacles);
                    objects.Add(star with { Offset = Definition(offset) });
                    // Only the first star's offset becomes the orbit centre for this system's
                    // planets.
                    if (index == 1)
                    {
                        localStar = offset;
                    }
                }
                var planetRandom = VisualRandom.For(seed, system.Id, "planet-count");
                var independentPlanetCount = rules.Planets.Sample(planetRandom);
                // Both counts come from the same stream, in order. With samples 2 and 5, a
                // starfield system gets 5 planets and any other system gets 2.
                var stellarPlanetCount = rules.Planets.Sample(planetRandom);
                var planetCount = stellar
                    ? Math.Max(independentPlanetCount, stellarPlanetCount)
                    : Math.Min(independentPlanetCount, stellarPlanetCount);
                for (var number = 1; number <= planetCount; number++)
                {
                    // With stars, planets orbit the first star at PlanetDistance; without, they
                    // orbit the system centre at LocalPlanetDistance.
                    Body(MapObjectRole.Planet, number, localStar,
                        stars > 0 ? rules.PlanetDistance : rules.LocalPlanetDistance,
                        rules.PlanetDiameter,
                        rules,
                        seed,
                        content,
                        campaign,
                        entry.Source,
                        obstacles,
                        objects,
                        system,
                        stars);
                }
                var moonCount = rules.Moons.Sample(VisualRandom.For(
                    seed, system.Id, "moon-count"));
                for (var number = 1; number <= moonCount; number++)
                {
                    // Moons orbit offset zero, the system centre, whether or not the system has
                    // stars.
                    Body(MapObjectRole.Moon, number, Vector3.Zero, rules.MoonDistance,
                        rules.MoonDiameter,
                        rules,
                        seed,
                        content,
                        campaign,
                        entry.Source,
                        obstacles,
                        objects,
                        system,
                        stars);
                }
            }
            foreach (var obj in entry.Definition.Objects)
            {
                // Because && binds tighter than ||, an object is dropped when its system is
                // unknown, when it is a star, or when it is a planet or moon without a resource.
                // The generated bodies above take their place.
                var replaced = !campaignSystems.ContainsKey(obj.SystemId)
                    || obj.Role == MapObjectRole.Star
                    || (obj.Role == MapObjectRole.Moon || obj.Role == MapObjectRole.Planet)
                    && obj.ResourceId == null;
                if (replaced)
                {
                    continue;
                }
                // System markers and resource-free landmarks keep their authored placement.
                if (obj.Role == MapObjectRole.System
                    || obj.Role == MapObjectRole.Landmark && obj.ResourceId == null)
                {
                    objects.Add(obj);
                    continue;
                }
                // Objects tied to both a planet and a resource also keep their authored placement.
                if (obj.PlanetId != null && obj.ResourceId != null)
                {
                    objects.Add(obj);
                    continue;
                }
                // Every other object is re-sited from a stream keyed by its own ID, which picks
                // model, scale, yaw and position.
                var random = VisualRandom.For(seed, obj.Id, "placement");
                var buildingDefinition = obj.BuildingId == null
                    ? null
                    : content.Buildings[obj.BuildingId].MapSite;
                // A null BuildingId leaves choice null, so the authored ModelId and
                // ConstructionModelId remain.
                var choice = buildingDefinition?.Models[random.Next(buildingDefinition.Models.Length)];
                var scale = rules.StructureScale.Sample(random);
                // Scale multiplies Diameter and any ClearanceRadius; a null ClearanceRadius stays
                // null.
                var cataloged = obj with
                {
                    ModelId = choice?.ModelId ?? obj.ModelId,
                    ConstructionModelId =
                        choice?.ConstructionModelId ?? obj.ConstructionModelId,
                    Diameter = obj.Diameter * scale,
                    ClearanceRadius = obj.ClearanceRadius is { } radius
                        ? radius * scale : null,
                    Rotation = new PositionDefinition(0f, random.NextSingle() * MathF.Tau, 0f)
                };
                // Measured after scaling, so the obstacle test uses the final size.
                var radiusCleared = CampaignMapClearance.ObjectRadius(content, cataloged);
                // Planet-tied objects use MoonDistance; the rest use StructureDistance. Neither
                // kind passes a preferred direction.
                var distance = obj.PlanetId == null
                    ? rules.StructureDistance : rules.MoonDistance;
                var site = campaignSystems[obj.SystemId];
                var offset = Offset(radiusCleared, distance, Position(site.Position), random,
                    entry.Source, Vector3.Zero, seed, rules, campaign, content, obstacles);
                cataloged = cataloged with { Offset = Definition(offset) };
                objects.Add(cataloged);
            }
            // Generated stars, planets and moons come first in the array, followed by the kept and
            // re-sited authored objects.
            content.MapScenes.ReplaceGenerated(entry.Definition with { Objects = objects.ToArray() });
        }
    }

    private static Vector3 Position(PositionDefinition value) =>
        new(value.X, value.Y, value.Z);

    private static PositionDefinition Definition(Vector3 value) =>
        new(value.X, value.Y, value.Z);

    /// <summary>
    /// Builds one planet or moon with an ID such as "sys.planet-2" and draws all of its values from
    /// a stream keyed by that ID. Obstacles is passed in but never used here, so bodies do not
    /// block later placements.
    /// </summary>
    private static void Body(MapObjectRole role,
        int number,
        Vector3 center,
        FloatRangeDefinition distance,
        FloatRangeDefinition size,
        SystemCompositionDefinition rules,
        int seed,
        ContentCatalog content,
        CampaignDefinition campaign,
        string source,
        List<CampaignClearanceSphere> obstacles,
        List<MapObjectDefinition> objects,
        CampaignSystemDefinition system,
        int stars)
    {
        var suffix = role == MapObjectRole.Moon ? ".moon-" : ".planet-";
        var id = $"{system.Id}{suffix}{number}";
        var random = VisualRandom.For(seed, id, "body");
        // Moons take their planet from SelectMoonPlanet; planets pick uniformly from
        // GalaxyLayout.PlanetIds.
        var planetId = role == MapObjectRole.Moon ? rules.SelectMoonPlanet(random)
            : campaign.GalaxyLayout!.PlanetIds[random.Next(campaign.GalaxyLayout.PlanetIds.Length)];
        var radius = size.Sample(random);
        var worldRadius = CampaignMapClearance.WorldRadius(content.Planets[planetId], radius);
        var eccentricity = rules.OrbitEccentricity.Sample(random);
        var clearance = rules.Clearance;
        // Raises the orbit so periapsis a(1−e) stays at least worldRadius + clearance from the
        // orbit centre. Example: worldRadius 10, clearance 5 and e 0.25 give a floor of 20, whose
        // periapsis is 15.
        var semiMajorAxis = MathF.Max(distance.Sample(random),
            (worldRadius + clearance) / (1f - eccentricity));
        var orbitInclination = role == MapObjectRole.Planet
            ? (stars > 0 ? rules.PlanetOrbitInclination : rules.LocalPlanetOrbitInclination)
            : rules.OrbitInclination;
        var inclination = orbitInclination.Sample(random);
        var ascendingNode = random.NextSingle() * MathF.Tau;
        var phase = random.NextSingle() * MathF.Tau;
        var orbit = new OrbitDefinition
        {
            Center = Definition(center), SemiMajorAxis = semiMajorAxis,
            Eccentricity = eccentricity, InclinationRadians = inclination,
            AscendingNodeRadians = ascendingNode, PhaseRadians = phase,
            SpeedRadiansPerSecond = rules.OrbitSpeed.Sample(random)
        };
        // Position at time zero on the orbit, shifted by the orbit centre.
        var offset = center + OrbitGeometry.Offset(orbit, 0f);
        objects.Add(new MapObjectDefinition
        {
            Id = id,
            SystemId = system.Id,
            Role = role,
            PlanetId = planetId,
            ModelId = content.Planets[planetId].ModelId,
            NameKey = role == MapObjectRole.Moon ? rules.MoonNameKey : rules.PlanetNameKey,
            DescriptionKey = role == MapObjectRole.Moon
                ? rules.MoonDescriptionKey : rules.PlanetDescriptionKey,
            Offset = Definition(offset),
            Rotation = new PositionDefinition(0f, random.NextSingle() * MathF.Tau, 0f),
            Diameter = radius,
            Orbit = orbit,
            BuildingNumber = number
        });
    }

    /// <summary>
    /// Tries up to PlacementAttempts random sites in the XZ plane around origin. It returns the
    /// first offset, relative to origin, whose sphere clears every obstacle by rules.Clearance, and
    /// registers that sphere in the shared list.
    /// </summary>
    private static Vector3 Offset(float radius, FloatRangeDefinition distance, Vector3 origin,
        Random random, string source, Vector3 preferredDirection,
        int seed, SystemCompositionDefinition rules, CampaignDefinition campaign,
        ContentCatalog content, List<CampaignClearanceSphere> obstacles)
    {
        for (var attempt = 0; attempt < rules.PlacementAttempts; attempt++)
        {
            var angle = random.NextSingle() * MathF.Tau;
            // The first quarter of attempts, by integer division, is steered. Example: 40 attempts
            // means attempts 0–9; fewer than 4 attempts means none.
            if (preferredDirection != Vector3.Zero && attempt < rules.PlacementAttempts / 4)
            {
                // Points within ±45° of the preferred direction's XZ angle.
                angle = DetMath.Atan2(preferredDirection.Z, preferredDirection.X)
                    + (random.NextSingle() - 0.5f) * MathF.PI / 2f;
            }
            var value = distance.Sample(random);
            var offset = new Vector3(DetMath.Cos(angle), 0f, DetMath.Sin(angle)) * value;
            var conflict = false;
            foreach (var obstacle in obstacles)
            {
                // Squared distances avoid a square root. Example: radius 3, obstacle radius 10 and
                // clearance 2 conflict below 15² = 225.
                if (Vector3.DistanceSquared(origin + offset, obstacle.Position)
                    < DetMath.Pow(radius + obstacle.Radius + rules.Clearance, 2f))
                {
                    conflict = true;
                    break;
                }
            }
            if (!conflict)
            {
                // Stored with the bare radius, because clearance is added at test time.
                obstacles.Add(new CampaignClearanceSphere(origin + offset, radius));
                return offset;
            }
        }
        // Running out of attempts throws instead of overlapping.
        throw new InvalidDataException($"{source}: '{campaign.Id}', seed {seed}, has no clear visual site near {origin} "
            + $"for radius {radius} within {distance.Minimum}–{distance.Maximum} after {rules.PlacementAttempts} attempts. "
            + "Increase distance ranges or system spacing.");
    }
}
