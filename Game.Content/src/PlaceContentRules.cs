/*
 * Checks loaded place content and throws InvalidDataException at the first rule broken. The
 * message names the entry's source file and id. It checks, in order, planet features, planet
 * kinds, planets, landmarks and campaigns, checking numeric ranges and duplicates. Every
 * cross-reference must resolve through the catalog's Find calls. Landmarks must also have a
 * restoration building among the loaded buildings, and each campaign system or galaxy layout
 * planet must have a kind.
 */
namespace Game.Content;

/// <summary>
/// Holds no state; every check reads the given ContentCatalog.
/// </summary>
internal static class PlaceContentRules
{
    /// <summary>
    /// Each entry gets a source label such as file ['id'] that prefixes its error messages.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<PlanetFeatureDefinition> entry in content.PlanetFeatures.Entries)
        {
            PlanetFeatureDefinition feature = entry.Definition;
            string source = $"{entry.Source} ['{feature.Id}']";
            content.RequireText(feature.NameKey, source);
            content.RequireText(feature.DescriptionKey, source);
            // The null checks sit in the same condition as the ranges, so the later loops can use
            // ResourceIds and ExcludedFeatureIds without further null handling.
            if (feature.SlotsAdded is < -3 or > 3 || feature.NeighbourWeightPercent is < 0 or > 100
                || feature.ResourceIds == null || feature.ExcludedFeatureIds == null)
                throw new InvalidDataException($"{source}: use slotsAdded -3 to 3, neighbourWeightPercent 0-100, and resourceIds and excludedFeatureIds arrays.");
            // Comparison is ordinal, so ["ore", "ore"] gives 1 distinct against length 2 and
            // throws, while "Ore" and "ore" count as different.
            if (feature.ResourceIds.Distinct(StringComparer.Ordinal).Count() != feature.ResourceIds.Length)
                throw new InvalidDataException($"{source}: resourceIds repeat a resource.");
            foreach (string id in feature.ResourceIds) content.Resources.Find(id, $"{source} resourceIds");
            foreach (string id in feature.ExcludedFeatureIds)
            {
                // Self-exclusion is checked before the lookup, so it is reported even though the
                // id would resolve.
                if (id == feature.Id) throw new InvalidDataException($"{source}: a feature cannot exclude itself.");
                content.PlanetFeatures.Find(id, $"{source} excludedFeatureIds");
            }
            EffectRules.Validate(content, feature.Effects, EffectSource.PlanetFeature, source);
        }
        foreach (ContentEntry<PlanetKindDefinition> entry in content.PlanetKinds.Entries)
        {
            PlanetKindDefinition kind = entry.Definition;
            string source = $"{entry.Source} ['{kind.Id}']";
            content.RequireText(kind.NameKey, source); content.RequireText(kind.DescriptionKey, source);
            kind.Slots.Validate(source, "slots", 1, 12);
            if (kind.Features == null || kind.Features.Length > 64)
                throw new InvalidDataException($"{source}: use a features array of at most 64 entries.");
            // The set is per kind, so the same feature may be offered by several kinds but only
            // once within one kind.
            HashSet<string> seen = new(StringComparer.Ordinal);
            foreach (PlanetKindFeatureDefinition option in kind.Features)
            {
                // The null test comes first so the weight and id are never read from a null
                // option; seen.Add returns false on a repeated id.
                if (option == null || option.Weight is < 1 or > 1000 || !seen.Add(option.FeatureId))
                    throw new InvalidDataException($"{source}: each feature appears once with a weight of 1-1000.");
                content.PlanetFeatures.Find(option.FeatureId, $"{source} features");
            }
        }
        // A planet with no kind passes here; only planets used by campaign systems or galaxy
        // layouts must have one, via RequireKind.
        foreach (ContentEntry<PlanetDefinition> entry in content.Planets.Entries)
            if (entry.Definition.Kind is { } kindId)
                content.PlanetKinds.Find(kindId, $"{entry.Source} ['{entry.Definition.Id}'] kind");
        foreach (ContentEntry<LandmarkDefinition> entry in content.Landmarks.Entries)
            ValidateLandmark(content, entry.Definition, entry.Source);
        foreach (ContentEntry<CampaignDefinition> entry in content.Campaigns.Entries)
            ValidateCampaign(content, entry.Definition, entry.Source);
    }

    /// <summary>
    /// Checks text keys, weight and war aim ranges, placement references, the structure and that a
    /// restoration building exists.
    /// </summary>
    private static void ValidateLandmark(ContentCatalog content, LandmarkDefinition landmark, string file)
    {
        string source = $"{file} ['{landmark.Id}']";
        content.RequireText(landmark.NameKey, source);
        content.RequireText(landmark.DescriptionKey, source);
        if (landmark.Weight is < 1 or > 1000 || landmark.WarAimValue is < 0 or > 1000)
            throw new InvalidDataException($"{source}: use weight 1-1000 and warAimValue 0-1000.");
        LandmarkPlacementDefinition placement = landmark.Placement;
        foreach (string id in placement.PlanetKindIds) content.PlanetKinds.Find(id, $"{source} placement.planetKindIds");
        foreach (string id in placement.FeatureIds) content.PlanetFeatures.Find(id, $"{source} placement.featureIds");
        placement.StartDistancePercent.Validate(source, "placement.startDistancePercent", 0, 100);
        // The category must appear in at least one discovery rules entry; ids are compared with
        // ordinal string equality.
        if (placement.SiteCategoryId is { } category &&
            !content.DiscoveryRules.Entries.Any(rules =>
                rules.Definition.Categories.Any(item => item.Id == category)))
            throw new InvalidDataException(
                $"{source}: placement.siteCategoryId '{category}' is not a site category of any discovery rules.");
        LandmarkStructureDefinition structure = landmark.Structure;
        // NaN fails every relational pattern, so without float.IsFinite a NaN diameter would pass
        // the 50-5000 range test. The ModelIds null test short-circuits before Length is read.
        if (structure.ModelIds == null || structure.ModelIds.Length is < 1 or > 32
            || !float.IsFinite(structure.Diameter) || structure.Diameter is < 50f or > 5_000f
            || !Unit(structure.Color.R) || !Unit(structure.Color.G) || !Unit(structure.Color.B))
            throw new InvalidDataException($"{source}: the structure needs 1-32 modelIds, a diameter of 50-5000 and a colour of 0-1.");
        foreach (string id in structure.ModelIds) content.Models.Find(id, $"{source} structure.modelIds");
        structure.Pieces.Validate(source, "structure.pieces", 1, 64);
        // Every building is scanned without stopping early; one building with this
        // RequiredLandmarkId and a null UpgradesFromId is enough. An upgrade that points at the
        // landmark does not count.
        bool restoration = false;
        foreach (ContentEntry<BuildingDefinition> entry in content.Buildings.Entries)
            restoration |= entry.Definition.RequiredLandmarkId == landmark.Id && entry.Definition.UpgradesFromId == null;
        if (!restoration)
            throw new InvalidDataException($"{source}: add a restoration building with requiredLandmarkId '{landmark.Id}' and no upgradesFromId.");
    }

    /// <summary>
    /// A campaign needs a places block; its systems' planets must have kinds and their feature and
    /// landmark ids must resolve.
    /// </summary>
    private static void ValidateCampaign(ContentCatalog content, CampaignDefinition campaign, string file)
    {
        string source = $"{file} ['{campaign.Id}']";
        CampaignPlacesDefinition? places = campaign.Places;
        // The weights must not all be zero, so [0, 0] throws while [0, 5] passes. Up to four
        // weights of at most 1000 each cannot overflow the sum. The float.IsFinite checks stop NaN
        // distances, which no range pattern would catch.
        if (places == null || places.FeatureCountWeights == null
            || places.FeatureCountWeights.Length is < 1 or > 4
            || Array.Exists(places.FeatureCountWeights, weight => weight is < 0 or > 1000)
            || places.FeatureCountWeights.Sum() == 0
            || places.NeighbourCount is < 0 or > 12
            || !float.IsFinite(places.LandmarkSpacing)
            || places.LandmarkSpacing is < 0 or > 1_000_000
            || !float.IsFinite(places.LandmarkStartDistance)
            || places.LandmarkStartDistance is < 0 or > 1_000_000)
            throw new InvalidDataException($"{source}: places needs 1-4 feature count weights (0-1000, not all 0), neighbourCount 0-12, and landmark distances of 0 or more.");
        places.SystemsPerLandmark.Validate(source, "places.systemsPerLandmark", 2, 1000);
        // Every system's planet kind is checked before any system's feature and landmark ids in
        // the loop below.
        foreach (CampaignSystemDefinition system in campaign.Systems)
            RequireKind(content, system.PlanetId, $"{source} system '{system.Id}'");
        // The galaxy layout and its PlanetIds are both optional; each listed planet needs a kind
        // just like a system planet.
        if (campaign.GalaxyLayout is { } layout && layout.PlanetIds != null)
            foreach (string id in layout.PlanetIds) RequireKind(content, id, $"{source} galaxyLayout.planetIds");
        foreach (CampaignSystemDefinition system in campaign.Systems)
        {
            foreach (string id in system.FeatureIds) content.PlanetFeatures.Find(id, $"{source} system '{system.Id}' featureIds");
            if (system.LandmarkId is { } landmarkId) content.Landmarks.Find(landmarkId, $"{source} system '{system.Id}' landmarkId");
        }
    }

    /// <summary>
    /// Accepts colour channels from 0 to 1 inclusive: 1.0 passes, 1.01 and NaN fail.
    /// </summary>
    private static bool Unit(float value) => float.IsFinite(value) && value is >= 0f and <= 1f;

    /// <summary>
    /// The planet must first resolve through Find; a planet that resolves but has a null Kind gets
    /// a message asking for a kind.
    /// </summary>
    private static void RequireKind(ContentCatalog content, string planetId, string source)
    {
        if (content.Planets.Find(planetId, source).Definition.Kind == null)
            throw new InvalidDataException($"{source}: planet '{planetId}' has no kind. Set its 'kind' to a planet kind.");
    }
}
