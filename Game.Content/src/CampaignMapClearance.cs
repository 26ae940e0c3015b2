using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace Game.Content;

// Keeps campaign empire starts, footholds, and system-to-system travel clear
// of placed system objects and loaded celestial bodies.
public static class CampaignMapClearance
{
    /// <summary>
    /// Returns one sphere per system world plus spheres for every visible placed object, for each
    /// map scene tied to this campaign; with several matching scenes the system spheres repeat once
    /// per scene.
    /// </summary>
    public static CampaignClearanceSphere[] Build(
        ContentCatalog content, CampaignDefinition campaign, bool buildingSites = true)
    {
        // Ordinal lookup by system id; duplicate ids in the campaign throw here, and an object
        // naming an unknown system throws at the lookup below.
        var systems = campaign.Systems.ToDictionary(
            system => system.Id, StringComparer.Ordinal);
        var spheres = new List<CampaignClearanceSphere>();
        foreach (var entry in content.MapScenes.Entries)
        {
            if (entry.Definition.CampaignId != campaign.Id) continue;
            foreach (var system in campaign.Systems)
                spheres.Add(new CampaignClearanceSphere(
                    Position(system.Position),
                    WorldRadius(
                        content.Planets[system.PlanetId],
                        entry.Definition.PlanetDiameter)));
            foreach (var item in entry.Definition.Objects)
            {
                // Markers and fully transparent objects never block placement or travel.
                if (item.Role == MapObjectRole.Marker || item.Opacity <= 0) continue;
                // A switched-off empty site is not an obstacle.
                if (!buildingSites && IsBuildingSite(item)) continue;
                var system = systems[item.SystemId];
                AddObjectSpheres(spheres, content, item, Position(system.Position),
                    campaign.MapAppearance.OrbitSegments);
            }
        }
        return spheres.ToArray();
    }

    // Only bodies come from the StarMap; stations inside a system do not
    // define the warp arrival point there.
    public static CampaignClearanceSphere[] BuildWorlds(
        ContentCatalog content, CampaignDefinition campaign)
    {
        var spheres = new List<CampaignClearanceSphere>();
        foreach (var entry in content.MapScenes.Entries)
        {
            if (entry.Definition.CampaignId != campaign.Id) continue;
            foreach (var system in campaign.Systems)
                spheres.Add(new CampaignClearanceSphere(
                    Position(system.Position),
                    WorldRadius(
                        content.Planets[system.PlanetId],
                        entry.Definition.PlanetDiameter)));
            var systems = campaign.Systems.ToDictionary(
                system => system.Id, StringComparer.Ordinal);
            foreach (var item in entry.Definition.Objects)
            {
                // Orbiting objects are skipped entirely, so moving bodies never shift the arrival
                // point.
                if (item.Role == MapObjectRole.Marker ||
                    item.Opacity <= 0 || item.Orbit != null) continue;
                spheres.Add(new CampaignClearanceSphere(
                    Position(systems[item.SystemId].Position) +
                        Position(item.Offset),
                    ObjectRadius(content, item)));
            }
        }
        return spheres.ToArray();
    }

    // An orbit is an evenly sampled closed ellipse. Circumscribing every
    // sample with its lobe radius (or base radius when larger) makes safety
    // independent of the fixed frame and avoids a one-vector height belt.
    internal static void AddObjectSpheres(
        List<CampaignClearanceSphere> spheres, ContentCatalog content,
        MapObjectDefinition item, Vector3 origin, int orbitSegments)
    {
        // Computed once and reused for every orbit sample, so a single orbiting object adds
        // exactly orbitSegments spheres.
        float baseRadius = ObjectRadius(content, item);
        var orbit = item.Orbit;
        if (orbit == null)
        {
            spheres.Add(new CampaignClearanceSphere(origin + Position(item.Offset), baseRadius));
            return;
        }
        // Padding covers the chord gap between neighbouring samples, so the string of spheres
        // stays continuous around the ellipse.
        float pathPadding = OrbitGeometry.SamplePadding(orbit, orbitSegments);
        var center = origin + Position(orbit.Center);
        for (int i = 0; i < orbitSegments; ++i)
        {
            // Samples are spaced evenly in mean anomaly, e.g. 8 segments give steps of pi/4
            // starting at 0.
            float mean = i * (MathF.PI * 2) / orbitSegments;
            spheres.Add(new CampaignClearanceSphere(
                center + OrbitGeometry.OffsetAtMeanAnomaly(orbit, mean),
                baseRadius + pathPadding));
        }
    }

    // One placement rule and one clearance rule for a campaign header, a
    // system's control planet, an independent world, station, or base.
    public static bool IsBuildingSite(MapObjectDefinition item) =>
        item.BuildingId != null && item.Role is
            MapObjectRole.Independent or MapObjectRole.Planet;

    public static float ObjectRadius(ContentCatalog content, MapObjectDefinition item)
    {
        // Without a planet the object is treated as a cube of that diameter and the bound is its
        // circumscribed sphere: diameter 2 gives sqrt(3), about 1.73.
        float belt = item.PlanetId == null
            ? MathF.Sqrt(3) * item.Diameter / 2
            : WorldRadius(content.Planets[item.PlanetId], item.Diameter);
        // An explicit ClearanceRadius can only enlarge the bound, never shrink it below the
        // geometric one.
        return MathF.Max(belt, item.ClearanceRadius ?? 0);
    }

    public static float ArrivalRadius(CampaignDefinition campaign) =>
        campaign.FleetControlRadius;

    // The default column ignores bodies far away enough to hide the far half
    // of a full sweep. No actor is built anywhere; this is pure data.
    public static float ArrivalBodyRadius(CampaignDefinition campaign) =>
        campaign.FleetControlRadius / 4;

    // Diameter * DiameterRatio is actual render diameter. Rings and clouds
    // extend past that diameter; compose all ratios actually rendered.
    public static float WorldRadius(PlanetDefinition planet, float diameter)
    {
        float height = diameter * planet.Appearance.DiameterRatio;
        // Takes the largest rendered extent among ring, cloud layer and atmosphere, each counting
        // only when present; the planet body alone is ratio 1.
        float surface = MathF.Max(
            planet.Ring is { Opacity: > 0 } ring ? ring.DiameterRatio : 1,
            MathF.Max(
                planet.CloudModelId == null ? 1 : planet.Appearance.CloudHeightRatio,
                planet.AtmosphereStrength > 0
                    ? planet.Appearance.AtmosphereHeightRatio
                    : 1));
        // Example: diameter 10, DiameterRatio 2, ring ratio 1.5 gives 10 * 2 * 1.5 / 2 = 15.
        return height * surface / 2;
    }

    static Vector3 Position(PositionDefinition position) =>
        new(position.X, position.Y, position.Z);
}
