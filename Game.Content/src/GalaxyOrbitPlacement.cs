/*
 * Places every orbital body of each map scene that belongs to the campaign and writes the updated
 * map back into the content catalog. For each map it first builds fixed obstacle spheres from
 * system worlds, stars and widened building sites. It then tries to place each object with a
 * PlanetId in priority order on a seeded random orbit that an OrbitClearanceIndex accepts. A body
 * that finds no orbit falls back to repacking its system's deposits and then to repacking nearby
 * orbits. If the body is still unplaced, a deposit aborts the build and any other body is dropped.
 * The local functions share the clearance index, the replacements map, the placed list and the
 * envelope caches, so every change to one of these must be matched in the others and followed by
 * RefreshSystem.
 */
using System.Numerics;
using Engine.Math;

namespace Game.Content;

/// <summary>
/// Build-time placement for generated orbital bodies. Every orbit is sampled so that it
/// keeps clear of system worlds, stars, building sites and orbits placed before it.
/// Bodies that find no orbit are retried packed together with their neighbours before
/// they are dropped.
/// </summary>
internal static class GalaxyOrbitPlacement
{
    /// <summary>
    /// Number of consecutive packed attempts that share one step of the semi-major axis. It also
    /// divides the inclination spread and node jitter of early unpacked attempts. With 64 attempts,
    /// a packed pass has 8 steps of 8 attempts each.
    /// </summary>
    private const int PackedTilts = 8;

    /// <summary>
    /// Entries of rooms may be null and are skipped. Throws InvalidDataException when a deposit
    /// cannot be placed, when a system ends below its minimum planets or moons, or when a system
    /// has more than 12 bodies of one kind.
    /// </summary>
    internal static void Generate(
        ContentCatalog content,
        CampaignDefinition campaign,
        VisualGenerationDefinition visual,
        CampaignClearanceSphere?[]? rooms = null)
    {
        var rules = visual.Systems;
        var seed = campaign.GalaxyLayout.Seed;
        // ToDictionary throws if two systems share an id.
        var systems = campaign.Systems.ToDictionary(system => system.Id, StringComparer.Ordinal);

        // The loop works on a snapshot, so ReplaceGenerated at the end of each pass does not
        // change the sequence being enumerated.
        foreach (var map in content.MapScenes.Entries.ToArray())
        {
            if (map.Definition.CampaignId != campaign.Id)
            {
                continue;
            }
            // Every system world and every star is an obstacle before one orbit is sampled.
            var regions = new List<CampaignClearanceSphere>();
            // The first Systems.Count regions are the system worlds, in campaign order.
            foreach (var system in campaign.Systems)
            {
                regions.Add(new CampaignClearanceSphere(
                    Vector(system.Position),
                    CampaignMapClearance.WorldRadius(
                        content.Planets[system.PlanetId], map.Definition.PlanetDiameter)));
            }
            // For the star numbered 1 in each system, this records the star and the index of its
            // sphere in regions (taken before the Add), so TryPlace can later move that sphere.
            // Add throws if a system has two stars numbered 1.
            var primaryStars = new Dictionary<string, (MapObjectDefinition Object, int Region)>(StringComparer.Ordinal);
            // Holds each primary star's offset relative to its system position. It changes when a
            // first planet moves the star.
            var primaryCenters = new Dictionary<string, Vector3>(StringComparer.Ordinal);
            foreach (var item in map.Definition.Objects)
            {
                if (item.Role != MapObjectRole.Star)
                {
                    continue;
                }
                if (item.BuildingNumber == 1)
                {
                    primaryStars.Add(item.SystemId, (item, regions.Count));
                    primaryCenters.Add(item.SystemId, Vector(item.Offset));
                }
                // Each star sphere uses half the star's diameter as its radius, with no clearance
                // margin added.
                regions.Add(new CampaignClearanceSphere(
                    Vector(systems[item.SystemId].Position) + Vector(item.Offset),
                    item.Diameter / 2f));
            }
            // Also passed to OutsideRooms when a primary star is moved, so a star cannot land on a
            // widened building site.
            var kept = new List<CampaignClearanceSphere>();
            foreach (var room in rooms ?? [])
            {
                if (room is { } sphere)
                {
                    kept.Add(sphere with
                    {
                        Radius = sphere.Radius + campaign.GalaxyLayout.BuildingSiteGap,
                    });
                }
            }
            // Building sites are widened by the configured gap before they become obstacles.
            regions.AddRange(kept);
            // Counts the planets placed per system. A count of zero marks the next planet as the
            // first one, which is allowed to move its primary star.
            var planetCounts = new Dictionary<string, int>(StringComparer.Ordinal);
            // Per system, the largest outer envelope radius among deposits and required moons
            // centred on the system origin. Local planets are pushed outside this radius.
            var requiredLocalOuterRadii = new Dictionary<string, float>(StringComparer.Ordinal);
            // Largest outer envelope radius of the orbits placed around each system and centre.
            var groupedOuterRadii = new Dictionary<(string SystemId, Vector3 Center), float>();
            // The index grid uses cells four times the campaign clearance cell size.
            var clearance = new OrbitClearanceIndex(
                CampaignClearanceGrid.CellSize(campaign) * 4f,
                regions);
            // A single buffer of OrbitSegments spheres is shared by every attempt. A placed path
            // keeps its own copy of it.
            var samples = new CampaignClearanceSphere[campaign.MapAppearance.OrbitSegments];
            // Maps an object id to its new definition. A null value marks a dropped body, and
            // moved primary stars are stored here as well. Adding an id that is already present
            // throws, so every retry must remove its entry first.
            var replacements = new Dictionary<string, MapObjectDefinition>(StringComparer.Ordinal);
            // Placed bodies in placement order, each with its path and its orbit centre relative
            // to the system position.
            var placed = new List<(MapObjectDefinition Object, OrbitClearancePath Path, Vector3 Center)>();
            // Orders by priority. Within a priority, deposits and required bodies go largest
            // first, while other bodies all rank at radius 0. Ties are broken by ordinal id, which
            // keeps placement deterministic for a given seed.
            foreach (var item in map.Definition.Objects.Where(item => item.PlanetId != null)
                .OrderBy(item => PlacementPriority(item, rules))
                .ThenByDescending(item => Required(item, rules) || item.ResourceId != null
                    ? CampaignMapClearance.ObjectRadius(content, item)
                    : 0f)
                .ThenBy(item => item.Id, StringComparer.Ordinal))
            {
                // The first try is an unpacked orbit with randomly sampled distance.
                if (TryPlace(item, packed: false))
                {
                    continue;
                }
                // Only deposits and required bodies get the fallbacks. TryPackSystem runs only
                // when the deposit repack fails.
                if ((item.ResourceId != null || Required(item, rules))
                    && (TryRepackSystem(item) || TryPackSystem(item)))
                {
                    continue;
                }
                if (item.ResourceId != null)
                {
                    // Rebuilds the same range and outer limit that TryPlace used, for the error
                    // message.
                    var placementRange = item.Role == MapObjectRole.Planet
                        ? (primaryStars.ContainsKey(item.SystemId)
                            ? rules.PlanetDistance : rules.LocalPlanetDistance)
                        : rules.MoonDistance;
                    var placementOuterRadius = item.Role == MapObjectRole.Moon
                        ? MathF.Max(placementRange.Maximum, rules.LocalPlanetDistance.Maximum)
                        : placementRange.Maximum;
                    throw new InvalidDataException(
                        $"{map.Source}: '{item.Id}' in '{item.SystemId}' has no clear resource orbit for seed {seed}. " +
                        $"Tried {rules.PlacementAttempts} random paths with semi-major axes {placementRange.Minimum}–{placementRange.Maximum}, then {rules.PlacementAttempts} " +
                        $"packed paths out to {placementOuterRadius}, with clearance radius " +
                        $"{CampaignMapClearance.ObjectRadius(content, item) + rules.Clearance}. " +
                        "Adjust orbital distance/inclination ranges or galaxyLayout.minimumSystemSeparation.");
                }
                // Drop the body; the validation below rejects the map if a system no
                // longer keeps its required planets and moons.
                replacements.Add(item.Id, null!);
            }
            // Objects without a replacement are kept unchanged, and null replacements are filtered
            // out.
            var finalObjects = map.Definition.Objects
                .Select(item => replacements.GetValueOrDefault(item.Id, item))
                .OfType<MapObjectDefinition>().ToArray();
            // Deposits are excluded, so only ordinary planets and moons count toward the minimums.
            foreach (var system in campaign.Systems)
            {
                var finalPlanets = finalObjects.Count(item => item.SystemId == system.Id
                    && item.Role == MapObjectRole.Planet && item.ResourceId == null);
                var finalMoons = finalObjects.Count(item => item.SystemId == system.Id
                    && item.Role == MapObjectRole.Moon && item.ResourceId == null);
                if (finalPlanets < rules.Planets.Minimum
                    || finalMoons < rules.Moons.Minimum)
                {
                    throw new InvalidDataException(
                        $"{map.Source}: '{system.Id}', seed {seed}, retained {finalPlanets}/" +
                        $"{rules.Planets.Minimum} required planets and {finalMoons}/{rules.Moons.Minimum} " +
                        $"required moons after {rules.PlacementAttempts} orbit attempts per body. " +
                        $"Adjust planetDistance ({rules.PlanetDistance.Minimum}–{rules.PlanetDistance.Maximum}), " +
                        $"localPlanetDistance ({rules.LocalPlanetDistance.Minimum}–{rules.LocalPlanetDistance.Maximum}), " +
                        $"moonDistance ({rules.MoonDistance.Minimum}–{rules.MoonDistance.Maximum}), " +
                        "planetOrbitInclination, localPlanetOrbitInclination, orbitInclination or " +
                        "galaxyLayout.minimumSystemSeparation.");
                }
                // Building numbers are reassigned per kind in map object order, not placement
                // order. For a system listed as planet, moon, planet, the numbers become 1, 1 and
                // 2. Objects without a PlanetId, such as stars, keep their numbers.
                var nextMoon = 0;
                var nextPlanet = 0;
                for (var i = 0; i < finalObjects.Length; i++)
                {
                    var item = finalObjects[i];
                    if (item.SystemId != system.Id || item.PlanetId == null)
                    {
                        continue;
                    }
                    var buildingNumber = item.Role == MapObjectRole.Moon ? ++nextMoon : ++nextPlanet;
                    if (buildingNumber > 12)
                    {
                        throw new InvalidDataException(
                            $"{map.Source}: '{system.Id}' has too many named orbital bodies. " +
                            "Reduce world counts or deposits per system to at most 12 of each kind.");
                    }
                    finalObjects[i] = item with { BuildingNumber = buildingNumber };
                }
            }
            // Here the map is written back with moved stars, new orbits and without dropped
            // bodies.
            content.MapScenes.ReplaceGenerated(map.Definition with { Objects = finalObjects });

            // Lifts the resource deposits of the body's system and places them again,
            // packed and largest first, followed by the body itself. On failure the
            // previous deposit arrangement is restored.
            bool TryRepackSystem(MapObjectDefinition item)
            {
                var deposits = placed
                    .Where(entry => entry.Object.SystemId == item.SystemId
                        && entry.Object.ResourceId != null)
                    .ToArray();
                var grown = deposits
                    .Select(entry => entry.Object)
                    .Append(item)
                    .Where(body => body.ResourceId != null)
                    .OrderByDescending(body => CampaignMapClearance.ObjectRadius(content, body))
                    .ThenBy(body => body.Id, StringComparer.Ordinal)
                    .ToArray();
                // The current definitions are saved before their replacements entries are removed,
                // so a failed attempt can put them back in the same order.
                var deposited = deposits.Select(entry => replacements[entry.Object.Id])
                    .ToArray();
                foreach (var (Object, Path, Center) in deposits)
                {
                    clearance.Remove(Path);
                    replacements.Remove(Object.Id);
                    placed.Remove((Object, Path, Center));
                }
                // The envelope caches are rebuilt without the lifted deposits, so those deposits
                // no longer raise the inner bounds of TryPlace.
                RefreshSystem(item.SystemId);
                if (grown.All(deposit => TryPlace(deposit, packed: true))
                    && (item.ResourceId != null || TryPlace(item, packed: true)))
                {
                    return true;
                }
                // Restore the last known good arrangement.
                foreach (var (Object, Path, Center) in placed
                    .Where(entry => entry.Object.SystemId == item.SystemId
                        && entry.Object.ResourceId != null).ToArray())
                {
                    clearance.Remove(Path);
                    replacements.Remove(Object.Id);
                    placed.Remove((Object, Path, Center));
                }
                for (var i = 0; i < deposits.Length; i++)
                {
                    clearance.Add(deposits[i].Path);
                    replacements.Add(deposits[i].Object.Id, deposited[i]);
                    placed.Add(deposits[i]);
                }
                RefreshSystem(item.SystemId);
                return false;
            }

            // Lifts every placed orbit within reach of the body's system and places the
            // whole group again together with the body. Optional neighbours that no
            // longer fit are dropped; if a required one fails, the group is restored.
            bool TryPackSystem(MapObjectDefinition item)
            {
                // Planets around a primary star are never group-packed, so this fallback only
                // serves moons and local planets.
                if (item.Role == MapObjectRole.Planet && primaryStars.ContainsKey(item.SystemId))
                {
                    return false;
                }
                var origin = Vector(systems[item.SystemId].Position);
                var placementRange = item.Role == MapObjectRole.Planet
                    ? (primaryStars.ContainsKey(item.SystemId)
                        ? rules.PlanetDistance : rules.LocalPlanetDistance)
                    : rules.MoonDistance;
                var placementOuterRadius = item.Role == MapObjectRole.Moon
                    ? MathF.Max(placementRange.Maximum, rules.LocalPlanetDistance.Maximum)
                    : placementRange.Maximum;
                // Example: an outer limit of 100, maximum eccentricity 0.2 and a body reserve of 5
                // give 100 × 1.2 + 10 = 130. A placed orbit becomes a neighbour when its envelope
                // reaches within 130 of the system origin, even if it belongs to another system.
                var reach = placementOuterRadius * (1f + rules.OrbitEccentricity.Maximum)
                    + 2f * (CampaignMapClearance.ObjectRadius(content, item) + rules.Clearance);
                var neighbours = placed
                    .Where(entry => Vector3.Distance(origin, entry.Path.Envelope.Center)
                        - entry.Path.Envelope.OuterRadius < reach)
                    .ToArray();
                if (neighbours.Length == 0)
                {
                    return false;
                }
                // These are saved before removal so a failure can restore each neighbour's
                // previous definition.
                var previous = neighbours.Select(entry => replacements[entry.Object.Id]).ToArray();
                var systemIds = neighbours.Select(entry => entry.Object.SystemId)
                    .Append(item.SystemId)
                    .Distinct(StringComparer.Ordinal)
                    .ToArray();
                foreach (var entry in neighbours)
                {
                    clearance.Remove(entry.Path);
                    replacements.Remove(entry.Object.Id);
                    placed.Remove(entry);
                }
                foreach (var systemId in systemIds)
                {
                    RefreshSystem(systemId);
                }
                // Bodies are ordered by priority, then the failing body's own system first. Within
                // that system larger bodies go first, and bodies of other systems keep their
                // placement order. The failing body carries the last order index.
                var bodies = neighbours.Select(entry => entry.Object)
                    .Append(item)
                    .Select((body, order) => (Body: body, Order: order))
                    .OrderBy(entry => PlacementPriority(entry.Body, rules))
                    .ThenBy(entry => entry.Body.SystemId == item.SystemId ? 0 : 1)
                    .ThenByDescending(entry => entry.Body.SystemId == item.SystemId
                        ? CampaignMapClearance.ObjectRadius(content, entry.Body)
                        : 0f)
                    .ThenBy(entry => entry.Order)
                    .Select(entry => entry.Body)
                    .ToArray();
                var ok = true;
                foreach (var body in bodies)
                {
                    // Deposits and the failing body try a packed orbit first and then an unpacked
                    // one, while the other bodies try the two in reverse order.
                    var packedFirst = body.ResourceId != null || body == item;
                    if (TryPlace(body, packedFirst) || TryPlace(body, !packedFirst))
                    {
                        continue;
                    }
                    // Only optional neighbours may be dropped. Any other failure stops the pass
                    // and triggers a full restore.
                    if (body == item || body.ResourceId != null || Required(body, rules))
                    {
                        ok = false;
                        break;
                    }
                    replacements.Add(body.Id, null!);
                }
                if (ok)
                {
                    return true;
                }
                // Restore the complete previous arrangement.
                var ids = bodies.Select(body => body.Id).ToHashSet(StringComparer.Ordinal);
                foreach (var entry in placed.Where(entry => ids.Contains(entry.Object.Id)).ToArray())
                {
                    clearance.Remove(entry.Path);
                    placed.Remove(entry);
                }
                foreach (var id in ids)
                {
                    replacements.Remove(id);
                }
                for (var i = 0; i < neighbours.Length; i++)
                {
                    clearance.Add(neighbours[i].Path);
                    replacements.Add(neighbours[i].Object.Id, previous[i]);
                    placed.Add(neighbours[i]);
                }
                foreach (var systemId in systemIds)
                {
                    RefreshSystem(systemId);
                }
                return false;
            }

            // Both caches only grow through MathF.Max, so after orbits are lifted they must be
            // rebuilt from placed for the affected system.
            void RefreshSystem(string systemId)
            {
                foreach (var key in groupedOuterRadii.Keys.Where(key => key.SystemId == systemId).ToArray())
                {
                    groupedOuterRadii.Remove(key);
                }
                requiredLocalOuterRadii.Remove(systemId);
                foreach (var entry in placed)
                {
                    var (body, placedPath, center) = entry;
                    if (body.SystemId == systemId)
                    {
                        UpdateRelevantEnvelope(body, placedPath.Envelope, center);
                    }
                }
            }

            // Orbits are grouped by system and by relative centre. Planets around a primary star
            // use the star's offset, and other bodies use their orbit centre. Vector3 keys compare
            // exactly.
            void UpdateRelevantEnvelope(MapObjectDefinition body, OrbitEnvelope envelope, Vector3 center)
            {
                var key = (body.SystemId, center);
                groupedOuterRadii[key] = MathF.Max(
                    groupedOuterRadii.GetValueOrDefault(key),
                    envelope.OuterRadius);
                // Because && binds tighter than ||, this covers every deposit and every required
                // moon. Only those centred on the system origin count.
                if (body.ResourceId != null
                    || body.Role == MapObjectRole.Moon && Required(body, rules))
                {
                    if (center == Vector3.Zero)
                    {
                        requiredLocalOuterRadii[body.SystemId] = MathF.Max(
                            requiredLocalOuterRadii.GetValueOrDefault(body.SystemId),
                            envelope.OuterRadius);
                    }
                }
            }

            // Returns true once the orbit has been recorded in replacements, placed, the clearance
            // index and the caches. The random stream depends on the seed, the item id and the
            // pass kind, so packed and unpacked passes draw different but repeatable values.
            bool TryPlace(MapObjectDefinition item, bool packed)
            {
                var random = VisualRandom.For(seed, item.Id, packed ? "orbit-placement-packed" : "orbit-placement");
                var positionableStar = primaryStars.TryGetValue(item.SystemId, out var primaryStar);
                var localPlanet = item.Role == MapObjectRole.Planet && !positionableStar;
                var distance = item.Role == MapObjectRole.Planet
                    ? (positionableStar
                        ? rules.PlanetDistance : rules.LocalPlanetDistance)
                    : rules.MoonDistance;
                var tilt = item.Role == MapObjectRole.Planet
                    ? (localPlanet
                        ? rules.LocalPlanetOrbitInclination
                        : rules.PlanetOrbitInclination)
                    : rules.OrbitInclination;
                var origin = Vector(systems[item.SystemId].Position);
                // A planet around a primary star orbits the star's current offset. Other bodies
                // keep the centre of their existing orbit, or use the system origin if they have
                // none.
                var parent = item.Role == MapObjectRole.Planet && positionableStar
                    ? primaryCenters[item.SystemId]
                    : item.Orbit is { } current ? Vector(current.Center) : Vector3.Zero;
                // This stream is seeded per system and plane kind. Every body sharing that plane
                // therefore gets the same average inclination and node.
                var planeRandom = VisualRandom.For(
                    seed, item.SystemId,
                    item.Role == MapObjectRole.Planet && positionableStar ? "stellar-orbital-plane" : "local-orbital-plane");
                var averageInclination = tilt.Sample(planeRandom);
                var averageNode = planeRandom.NextSingle() * MathF.Tau;
                // The first planet around a primary star may move that star once a
                // quarter of the attempts has failed.
                var firstPlanet = positionableStar && item.Role == MapObjectRole.Planet
                    && planetCounts.GetValueOrDefault(item.SystemId) == 0;
                var bodyReserve = CampaignMapClearance.ObjectRadius(content, item) + rules.Clearance;
                for (var attempt = 0; attempt < rules.PlacementAttempts; attempt++)
                {
                    var position = parent;
                    // Example: with 40 attempts, attempts 10 to 39 move the star. It goes to a
                    // random azimuth in the XZ plane, at a distance drawn from StarDistance around
                    // the system position.
                    if (firstPlanet && attempt >= rules.PlacementAttempts / 4)
                    {
                        var azimuth = random.NextSingle() * MathF.Tau;
                        position = new Vector3(DetMath.Cos(azimuth), 0f, DetMath.Sin(azimuth))
                            * rules.StarDistance.Sample(random);
                        var star = new CampaignClearanceSphere(
                            origin + position,
                            primaryStar.Object.Diameter / 2f + rules.Clearance);
                        if (!clearance.ClearStar(star, primaryStar.Region)
                            || !OutsideRooms(origin + position,
                                CampaignMapClearance.ObjectRadius(content, primaryStar.Object), kept))
                        {
                            continue;
                        }
                    }
                    // A packed pass walks the semi-major axis outward in steps of
                    // PackedTilts attempts and flattens the eccentricity as it goes.
                    var fraction = packed
                        ? (float)(attempt / PackedTilts) / MathF.Max(1, rules.PlacementAttempts / PackedTilts)
                        : (float)attempt / rules.PlacementAttempts;
                    var eccentricity = rules.OrbitEccentricity.Sample(random);
                    if (packed)
                    {
                        // Scales the sampled eccentricity toward the minimum. With a minimum of 0,
                        // a sample of 0.3 and a fraction of 0.25, the eccentricity becomes 0.225.
                        eccentricity = rules.OrbitEccentricity.Minimum
                            + (eccentricity - rules.OrbitEccentricity.Minimum) * (1f - fraction);
                    }
                    var inner = distance.Minimum;
                    if (localPlanet
                        && requiredLocalOuterRadii.TryGetValue(item.SystemId, out var siblingOuter))
                    {
                        // This factor is the periapsis factor (1 − e) reduced by a margin that
                        // shrinks as OrbitSegments grows. Example: with e = 0.1 and 64 segments,
                        // it is 0.9 − π / 57.6 ≈ 0.845. A sibling outer radius of 50 and a reserve
                        // of 5 then give an inner limit of 55 / 0.845 ≈ 65.
                        var outwardFactor = 1f - eccentricity
                            - MathF.PI / (samples.Length * (1f - eccentricity));
                        if (outwardFactor <= 0f)
                        {
                            continue;
                        }
                        inner = MathF.Max(inner, (siblingOuter + bodyReserve) / outwardFactor);
                    }
                    // If the siblings already fill the range, this attempt is skipped. Later
                    // attempts may still pass with a different eccentricity.
                    if (inner > distance.Maximum)
                    {
                        continue;
                    }

                    // Full iteration covers the first quarter of unpacked attempts. These attempts
                    // stay just outside orbits that already share the same centre.
                    var fullIteration = !packed && attempt < rules.PlacementAttempts / 4;
                    var outer = distance.Maximum;
                    // Packed moons may go out as far as the local planet limit.
                    if (packed && item.Role == MapObjectRole.Moon)
                    {
                        outer = MathF.Max(outer, rules.LocalPlanetDistance.Maximum);
                    }
                    if (fullIteration)
                    {
                        var fullOuterFactor = 1f - eccentricity
                            - MathF.PI / (samples.Length * (1f - eccentricity));
                        if (fullOuterFactor <= 0f)
                        {
                            continue;
                        }
                        if (groupedOuterRadii.TryGetValue((item.SystemId, position), out var existingOuter))
                        {
                            inner = MathF.Max(inner, (existingOuter + bodyReserve) / fullOuterFactor);
                        }
                        if (inner > outer)
                        {
                            continue;
                        }
                        // Early attempts stay in the inner quarter of the remaining range.
                        outer = inner + (outer - inner) / 4f;
                    }
                    // Packed passes step the distance deterministically through fraction, while
                    // unpacked passes draw it uniformly.
                    var distanceFraction = packed
                        ? fraction
                        : random.NextSingle();
                    var outerRadius = inner + (outer - inner) * distanceFraction;
                    // During full iteration, inclination stays within ±(range) / 16 of the shared
                    // plane. A range of 0 to 0.4 rad gives ±0.025 before clamping. Node jitter is
                    // ±1/16 rad.
                    var inclination = fullIteration
                        ? Math.Clamp(averageInclination
                            + (random.NextSingle() - 0.5f)
                                * (tilt.Maximum - tilt.Minimum) / PackedTilts,
                            tilt.Minimum, tilt.Maximum)
                        : tilt.Sample(random);
                    var node = fullIteration
                        ? averageNode + (random.NextSingle() - 0.5f) / PackedTilts
                        : random.NextSingle() * MathF.Tau;
                    // The % operator keeps the sign of its operand, so a negative node is shifted
                    // up into [0, τ).
                    node %= MathF.Tau;
                    if (node < 0f)
                    {
                        node += MathF.Tau;
                    }
                    var orbit = new OrbitDefinition
                    {
                        Center = new PositionDefinition(position.X, position.Y, position.Z),
                        SemiMajorAxis = outerRadius,
                        Eccentricity = eccentricity,
                        InclinationRadians = inclination,
                        AscendingNodeRadians = node,
                        PhaseRadians = random.NextSingle() * MathF.Tau,
                        SpeedRadiansPerSecond = rules.OrbitSpeed.Sample(random),
                    };
                    // The envelope is a shell around the orbit centre, from periapsis minus
                    // clearance to apoapsis plus clearance. Example: a = 100, e = 0.1 and a
                    // clearance of 6 give 84 to 116.
                    var clearanceRadius = bodyReserve + OrbitGeometry.SamplePadding(orbit, samples.Length);
                    var envelope = new OrbitEnvelope(
                        origin + position,
                        outerRadius * (1f - eccentricity) - clearanceRadius,
                        outerRadius * (1f + eccentricity) + clearanceRadius);
                    // A non-positive inner radius would reach the centre, so that orbit is
                    // rejected.
                    if (envelope.InnerRadius <= 0f)
                    {
                        continue;
                    }

                    // A moved primary star takes its new place while the orbit is checked
                    // and is put back if the attempt fails.
                    var savedDeposit = default(CampaignClearanceSphere);
                    if (firstPlanet)
                    {
                        savedDeposit = clearance.Body(primaryStar.Region);
                        clearance.SetBody(primaryStar.Region, new CampaignClearanceSphere(
                            origin + position, primaryStar.Object.Diameter / 2f));
                    }
                    if (!clearance.Clear(envelope, orbit, clearanceRadius, samples))
                    {
                        if (firstPlanet)
                        {
                            clearance.SetBody(primaryStar.Region, savedDeposit);
                        }
                        continue;
                    }
                    // Assignment by indexer is used because an earlier placement may already have
                    // stored this star.
                    if (firstPlanet)
                    {
                        primaryCenters[item.SystemId] = position;
                        replacements[primaryStar.Object.Id] = primaryStar.Object with
                        {
                            Offset = new PositionDefinition(position.X, position.Y, position.Z),
                        };
                    }
                    if (item.Role == MapObjectRole.Planet)
                    {
                        planetCounts[item.SystemId] = planetCounts.GetValueOrDefault(item.SystemId) + 1;
                    }
                    // The stored offset is the orbit position at parameter 0, shifted by the orbit
                    // centre.
                    var neutral = position + OrbitGeometry.Offset(orbit, 0f);
                    replacements.Add(item.Id, item with
                    {
                        Orbit = orbit,
                        Offset = new PositionDefinition(neutral.X, neutral.Y, neutral.Z),
                    });
                    // The path keeps a copy because samples is overwritten by the next attempt.
                    var placedPath = new OrbitClearancePath(envelope, samples.ToArray());
                    clearance.Add(placedPath);
                    placed.Add((item, placedPath, position));
                    UpdateRelevantEnvelope(item, envelope, position);
                    return true;
                }
                return false;
            }
        }
    }

    /// <summary>
    /// The ranks are 0 for deposits, 1 for required moons, 2 for required planets, 3 for optional
    /// planets and 4 for optional moons.
    /// </summary>
    private static int PlacementPriority(
        MapObjectDefinition item, SystemCompositionDefinition rules) =>
        item.ResourceId != null ? 0 : Required(item, rules)
            ? item.Role == MapObjectRole.Moon ? 1 : 2
            : item.Role == MapObjectRole.Planet ? 3 : 4;

    /// <summary>
    /// A body is required when its original building number is within the minimum for its kind.
    /// With Planets.Minimum set to 2, planets numbered 1 and 2 are required.
    /// </summary>
    private static bool Required(
        MapObjectDefinition item, SystemCompositionDefinition rules) =>
        item.Role == MapObjectRole.Planet && item.BuildingNumber <= rules.Planets.Minimum
        || item.Role == MapObjectRole.Moon && item.BuildingNumber <= rules.Moons.Minimum;

    /// <summary>
    /// Returns false at the first overlap, and true for an empty list.
    /// </summary>
    private static bool OutsideRooms(
        Vector3 position,
        float radius,
        List<CampaignClearanceSphere> rooms)
    {
        foreach (var room in rooms)
        {
            if (room.Overlaps(position, radius))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Copies the three components into a Vector3.
    /// </summary>
    private static Vector3 Vector(PositionDefinition value) => new(
        value.X, value.Y, value.Z);
}
