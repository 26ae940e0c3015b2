/*
 * Resolves overlaps in a campaign's map scenes by shifting movable solid objects to free spots in
 * a clearance grid. The grid first receives fixed spheres: each system's planet sphere for every
 * scene, fixed solid objects, and any supplied rooms. Movable objects are then placed one at a
 * time, each added to the grid so later ones avoid it. A landmark core's pieces in the same system
 * move with it by the same displacement.
 */
using System.Numerics;

namespace Game.Content;

internal static class GalaxyObjectPlacement
{
    // Movable solid objects are shifted clear of planets, fixed objects and reserved rooms.
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign, CampaignClearanceSphere?[]? rooms = null)
    {
        GalaxyLayoutDefinition layout = campaign.GalaxyLayout;
        Dictionary<string, CampaignSystemDefinition> systems = campaign.Systems.ToDictionary(system => system.Id, StringComparer.Ordinal);
        ContentEntry<MapSceneDefinition>[] scenes = content.MapScenes.Entries.Where(entry => entry.Definition.CampaignId == campaign.Id).ToArray();
        List<CampaignClearanceSphere> fixedSpheres = new();
        CampaignClearanceGrid grid = CampaignClearanceGrid.ForSystems(campaign);
        foreach (ContentEntry<MapSceneDefinition> entry in scenes) {
            foreach (CampaignSystemDefinition system in campaign.Systems) {
                fixedSpheres.Add(new CampaignClearanceSphere(Position(system.Position), CampaignMapClearance.WorldRadius(content.Planets[system.PlanetId], entry.Definition.PlanetDiameter)));
            }
            foreach (MapObjectDefinition item in entry.Definition.Objects) {
                if (Solid(item) && !Movable(item)) { CampaignMapClearance.AddObjectSpheres(fixedSpheres, content, item, Position(systems[item.SystemId].Position), campaign.MapAppearance.OrbitSegments); }
            }
        }
        // Null room entries are skipped.
        foreach (CampaignClearanceSphere? room in rooms ?? Array.Empty<CampaignClearanceSphere?>()) { if (room is not null) { fixedSpheres.Add(room.Value); } }
        foreach (CampaignClearanceSphere sphere in fixedSpheres) { grid.Add(sphere); }
        foreach (ContentEntry<MapSceneDefinition> entry in scenes) {
            MapObjectDefinition[] objects = entry.Definition.Objects.ToArray();
            // Processing in ordinal Id order makes placement independent of the authored object
            // order.
            foreach (int index in Enumerable.Range(0, objects.Length).Where(index => Solid(objects[index]) && Movable(objects[index])).OrderBy(index => objects[index].Id, StringComparer.Ordinal).ToArray()) {
                MapObjectDefinition item = objects[index];
                Vector3 system = Position(systems[item.SystemId].Position);
                // A landmark core claims the sphere covering its whole structure, not just its own
                // radius.
                float radius = item.LandmarkCore ? StructureRadius(content, objects, index) : CampaignMapClearance.ObjectRadius(content, item);
                Vector3 center = grid.Find(system + Position(item.Offset), radius, layout.BuildingSiteGap, campaign.FleetAppearance.ClearanceDirections);
                // The displacement is kept so the core's pieces can follow it.
                Vector3 corrected = center - system;  Vector3 delta = corrected - Position(item.Offset);
                objects[index] = item with { Offset = new PositionDefinition(corrected.X, corrected.Y, corrected.Z) };
                grid.Add(new CampaignClearanceSphere(center, radius));
                if (item.LandmarkCore) {
                    // Pieces are never Solid, so they are never placed themselves and move only
                    // through their core.
                    for (int part = 0; part < objects.Length; part++) { if (Piece(objects[part]) && objects[part].SystemId == item.SystemId) {
                        Vector3 moved = Position(objects[part].Offset) + delta; objects[part] = objects[part] with { Offset = new PositionDefinition(moved.X, moved.Y, moved.Z) };
                    } }
                }
            }
            content.MapScenes.ReplaceGenerated(entry.Definition with { Objects = objects });
        }
    }

    /// <summary>
    /// Background objects, fully transparent objects and landmark pieces take no clearance.
    /// </summary>
    private static bool Solid(MapObjectDefinition item) => item.Role != MapObjectRole.Background && item.Opacity > 0 && !Piece(item);
    internal static bool Piece(MapObjectDefinition item) => item.LandmarkStep > 0 && !item.LandmarkCore;
    // Match the runtime structure volume: a landmark core and every connected piece.
    private static float StructureRadius(ContentCatalog content, MapObjectDefinition[] objects, int core)
    {
        // The radius grows to reach the far edge of each piece: a core of radius 50 and a piece of
        // radius 30 at distance 200 give 230.
        Vector3 center = Position(objects[core].Offset); float radius = CampaignMapClearance.ObjectRadius(content, objects[core]);
        foreach (MapObjectDefinition piece in objects) {
            if (Piece(piece) && piece.SystemId == objects[core].SystemId) { radius = MathF.Max(radius, Vector3.Distance(Position(piece.Offset), center) + CampaignMapClearance.ObjectRadius(content, piece)); }
        }
        return radius;
    }
    // Planets and moons keep their authored positions.
    internal static bool Movable(MapObjectDefinition item) => item.PlanetId == null && item.Role is MapObjectRole.Station or MapObjectRole.Enemy or MapObjectRole.Hazard or MapObjectRole.Facility;
    private static Vector3 Position(PositionDefinition position) => new(position.X, position.Y, position.Z);
}
