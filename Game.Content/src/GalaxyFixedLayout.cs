/*
 * Lays out campaigns that opt into fixed province centres and are not sandbox templates. Generate
 * validates the authored provinces and systems, expands the campaign once, builds one cell per
 * centre and retries placement up to 32 times until starting resource sites are eligible. Place
 * fills each province's cell with its systems, capital first at the centre. One spacing grid keeps
 * systems apart across the whole map, and planet IDs come from a seeded shuffle. Every attempt
 * starts from the same expanded campaign, so a rejected layout leaves nothing behind.
 */
using System.Numerics;

namespace Game.Content;

/// <summary>
/// Places the authored systems of a fixed map inside cells around the
/// authored province centres. A seed chooses the positions and shuffles the
/// planet list. Campaigns that do not opt in and sandbox templates are left
/// unchanged.
/// </summary>
internal static class GalaxyFixedLayout
{
    /// <summary>
    /// Province centres must stay this far inside the radius: with radius 20,000 a centre may lie
    /// at most 18,500 from the origin.
    /// </summary>
    private const float EdgeMargin = 1500;
    /// <summary>
    /// Multiplier on the mean province spacing that is passed to GalaxyCells.Build.
    /// </summary>
    private const float TrimSpacings = 1.1f;

    internal static void Apply(ContentCatalog content)
    {
        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries.ToArray())
        {
            CampaignDefinition campaign = entry.Definition;
            // The property pattern also skips campaigns that have no galaxy layout.
            if (campaign.GalaxyLayout is not { FixedProvinceCenters: true } ||
                SandboxRules.IsTemplate(campaign))
                continue;
            content.Campaigns.ReplaceGenerated(Generate(content, campaign,
                entry.Source + " [" + campaign.Id + "]"));
        }
    }

    private static CampaignDefinition Generate(ContentCatalog content,
        CampaignDefinition campaign, string source)
    {
        GalaxyLayoutDefinition settings = campaign.GalaxyLayout!;
        // Writing the checks as IsFinite plus ranges rejects NaN and infinity as well as
        // out-of-range values.
        if (!float.IsFinite(settings.Radius) || settings.Radius is < 5000 or > 100000 ||
            !float.IsFinite(settings.MinimumSystemSeparation) ||
            settings.MinimumSystemSeparation is < 500 or > 5000)
            throw new InvalidDataException(source +
                ": a fixed map needs a radius from 5,000 to 100,000 and separation from 500 to 5,000.");
        if (settings.MinimumSystemCount != null || settings.MaximumSystemCount != null ||
            settings.AdditionalSystemNameKeys.Length != 0)
            throw new InvalidDataException(source +
                ": a fixed map uses its authored systems only. Remove minimumSystemCount, maximumSystemCount and additionalSystemNameKeys.");
        if (settings.PlanetIds.Length == 0)
            throw new InvalidDataException(source +
                ": a fixed map needs galaxyLayout.planetIds.");
        if (campaign.Provinces.Length == 0)
            throw new InvalidDataException(source +
                ": a fixed map needs provinces.");
        Vector2[] centers = new Vector2[campaign.Provinces.Length];
        for (int index = 0; index < centers.Length; ++index)
        {
            ProvinceDefinition province = campaign.Provinces[index];
            PositionDefinition point = province.Center ??
                throw new InvalidDataException(source + ": province '" + province.Id +
                    "' needs a center on a fixed map.");
            ContentRules.RequirePosition(point, source, province.Id + " center");
            centers[index] = new(point.X, point.Z);
            if (point.Y != 0 || centers[index].Length() > settings.Radius - EdgeMargin)
                throw new InvalidDataException(
                    $"{source}: province '{province.Id}' needs its center on the campaign plane (y = 0) and at most {settings.Radius - EdgeMargin:0} from the galaxy centre.");
        }

        // These checks make every system ID unique, make each province contain its capital and
        // only known systems, and put every system in exactly one province. Place relies on this
        // to look up each ID and place each system once.
        HashSet<string> systemIds = new(StringComparer.Ordinal);
        foreach (CampaignSystemDefinition system in campaign.Systems)
            if (!systemIds.Add(system.Id))
                throw new InvalidDataException(source + ": system '" + system.Id +
                    "' is repeated. Use each system ID once.");
        HashSet<string> used = new(StringComparer.Ordinal);
        foreach (ProvinceDefinition province in campaign.Provinces)
        {
            if (!province.SystemIds.Contains(province.CapitalSystemId, StringComparer.Ordinal))
                throw new InvalidDataException($"{source}: province '{province.Id}' must include capital '{province.CapitalSystemId}' in systemIds.");
            foreach (string id in province.SystemIds)
            {
                if (!systemIds.Contains(id))
                    throw new InvalidDataException($"{source}: province '{province.Id}' names unknown system '{id}'. Correct systemIds.");
                if (!used.Add(id))
                    throw new InvalidDataException(source + ": system '" + id + "' is in two provinces.");
            }
        }
        foreach (CampaignSystemDefinition system in campaign.Systems)
            if (!used.Contains(system.Id))
                throw new InvalidDataException(source + ": system '" + system.Id +
                    "' is in no province. Add it to one.");

        CampaignDefinition expanded = GalaxySystemGeneration.Expand(content, campaign, settings.Seed);
        // Each province gets an equal share of the disc. A radius of 20,000 with 4 provinces gives
        // about 314 million square units each and a spacing of about 17,700, so cells are built
        // with about 19,500.
        float area = MathF.PI * settings.Radius * settings.Radius / centers.Length;
        float spacing = MathF.Sqrt(area);
        Vector2[][] cells = GalaxyCells.Build(centers, settings.Radius, spacing * TrimSpacings);
        // Only the placement seed changes between attempts. The first layout that HasEligibleSites
        // accepts is returned.
        for (int attempt = 0; attempt < 32; ++attempt)
        {
            CampaignDefinition placed = Place(expanded, centers, cells,
                settings, attempt, source);
            if (GalaxyStartingResources.HasEligibleSites(placed))
                return placed;
        }
        throw new InvalidDataException($"{source}, seed {settings.Seed}: 32 seeded layouts could not provide eligible starting resource sites. " +
            "Move province centres closer to the starting empires or review starting travel ranges.");
    }

    private static CampaignDefinition Place(CampaignDefinition campaign,
        Vector2[] centers, Vector2[][] cells,
        GalaxyLayoutDefinition settings, int attempt, string source)
    {
        // Attempt 0 uses the plain seed. Later attempts XOR the seed with attempt × 4997465,
        // because the multiplication binds before the XOR.
        Random random = new(attempt == 0 ? settings.Seed : settings.Seed ^ attempt * 4997465);
        string[] planets = settings.PlanetIds.ToArray();
        // Planet IDs come from a stream seeded only by the layout seed, so every attempt gives the
        // same planets to the same systems.
        Random names = new(settings.Seed ^ 1347178068);
        names.Shuffle(planets);
        int nameIndex = 0;
        // Maps each system ID to its array slot, since provinces list their systems in their own
        // order.
        Dictionary<string, int> systemIndex = new(StringComparer.Ordinal);
        for (int index = 0; index < campaign.Systems.Length; ++index)
            systemIndex[campaign.Systems[index].Id] = index;
        // ToArray copies, so the expanded campaign stays unchanged for the next attempt.
        CampaignSystemDefinition[] systems = campaign.Systems.ToArray();
        ProvinceDefinition[] provinces = campaign.Provinces.ToArray();
        // A single grid for the whole map enforces separation between provinces as well as within
        // each one.
        SystemSpacingGrid occupied = new(settings.MinimumSystemSeparation);

        for (int index = 0; index < provinces.Length; ++index)
        {
            ProvinceDefinition province = provinces[index];
            // The capital goes first so it can claim the province centre before other systems take
            // space; the others have no preferred point.
            foreach (string systemId in province.SystemIds
                .Where(id => id != province.CapitalSystemId)
                .Prepend(province.CapitalSystemId))
            {
                Vector2? preferred = systemId == province.CapitalSystemId ?
                    centers[index] : null;
                Vector2? point = GalaxyCells.Place(cells[index],
                    preferred, occupied, random);
                if (point == null)
                    throw new InvalidDataException(source + ": province '" + province.Id +
                        "' has no room for system '" + systemId +
                        "'. Move its centre away from its " +
                        "neighbours, give it fewer systems, or reduce minimumSystemSeparation.");
                occupied.Add(point.Value);
                // Once the list runs out it is reshuffled and reused, so planet IDs repeat when
                // there are more systems than planets.
                if (nameIndex == planets.Length)
                {
                    names.Shuffle(planets);
                    nameIndex = 0;
                }
                int target = systemIndex[systemId];
                // The 2D point's Y becomes world Z, and every system lies on the plane.
                systems[target] = systems[target] with
                {
                    Position = new(point.Value.X, 0, point.Value.Y),
                    PlanetId = planets[nameIndex++]
                };
            }
            provinces[index] = province with
            {
                Boundary = GalaxyCells.Boundary(cells[index])
            };
        }
        return campaign with { Systems = systems, Provinces = provinces };
    }
}
