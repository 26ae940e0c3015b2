namespace Game.Content;

/// <summary>
/// Gives each body of a generated galaxy its own copy of its planet, the look shifted within the
/// layout's planetVariation and, when a visual generation is named, its layers grown from that
/// generation's planet rules. The first pass varies the systems' planets; the second, run after
/// the visual steps, the planets of the map objects.
/// </summary>
internal static class GalaxyPlanetVariation
{
    internal static void Generate(ContentCatalog content, CampaignDefinition campaign, bool objects)
    {
        // A layout without planetVariation keeps the shared planets.
        if (campaign.GalaxyLayout?.PlanetVariation is not { } variation)
            return;
        var layers = campaign.GalaxyLayout.VisualGenerationId is { } visualId
            ? content.VisualGeneration[visualId].Planets : null;
        if (!objects)
        {
            content.Campaigns.ReplaceGenerated(campaign with
            {
                Systems = [.. campaign.Systems.Select(system => system with
                {
                    PlanetId = Vary(content, campaign, system.PlanetId, $"{campaign.Id}.{system.Id}.planet", variation, layers).Id,
                })],
            });
            return;
        }
        foreach (var scene in content.MapScenes.Entries.ToArray())
        {
            if (scene.Definition.CampaignId != campaign.Id) continue;
            var items = scene.Definition.Objects.Select(item =>
            {
                if (string.IsNullOrEmpty(item.PlanetId)) return item;
                var shared = content.Planets[item.PlanetId];
                var planet = Vary(content, campaign, item.PlanetId, $"{campaign.Id}.{item.Id}.planet", variation, layers);
                // An object drawn with its planet's own model follows the varied model; one with a
                // model of its own keeps it.
                return item with { PlanetId = planet.Id, ModelId = item.ModelId == shared.ModelId ? planet.ModelId : item.ModelId };
            }).ToArray();
            content.MapScenes.ReplaceGenerated(scene.Definition with { Objects = items });
        }
    }

    /// <summary>
    /// Adds the varied copy under <paramref name="identity"/>, which holds the campaign id because
    /// system and object ids are only unique within one campaign. Each value moves by up to its
    /// amount either way and is clamped to the range the planet rules accept; the atmosphere is
    /// scaled instead, so a planet without one stays without.
    /// </summary>
    private static PlanetDefinition Vary(ContentCatalog content, CampaignDefinition campaign, string planetId,
        string identity, PlanetVariationDefinition variation, PlanetLayerVariationDefinition? layers)
    {
        var entry = content.Planets.Find(planetId, $"{campaign.Id} planet variation");
        var seed = campaign.GalaxyLayout!.Seed;
        // One stream per body, drawn in the order written below.
        var random = VisualRandom.For(seed, identity, "planet-variation");
        float Shift(float value, float amount, float minimum, float maximum) =>
            Math.Clamp(value + (random.NextSingle() * 2f - 1f) * amount, minimum, maximum);
        var planet = entry.Definition;
        var appearance = planet.Appearance;
        var varied = planet with
        {
            Id = identity,
            AtmosphereStrength = Math.Clamp(planet.AtmosphereStrength * (1f + (random.NextSingle() * 2f - 1f) * variation.Atmosphere), 0f, 2f),
            Appearance = appearance with
            {
                DiameterRatio = Shift(appearance.DiameterRatio, variation.Diameter, 0.5f, 1.5f),
                SurfaceHueShift = Shift(appearance.SurfaceHueShift, variation.Hue, -1f, 1f),
                SurfaceSaturation = Shift(appearance.SurfaceSaturation, variation.Saturation, 0f, 2f),
                SurfaceBrightness = Shift(appearance.SurfaceBrightness, variation.Brightness, 0.1f, 2f),
                SurfaceRelief = Shift(appearance.SurfaceRelief, variation.Relief, 0f, 2f),
                LandSmoothness = Shift(appearance.LandSmoothness, variation.Smoothness, 0f, 1f),
                PolarIce = Shift(appearance.PolarIce, variation.Ice, 0f, 1f),
                SeaState = Shift(appearance.SeaState, variation.Water, 0f, 1f),
                CloudOpacity = Shift(appearance.CloudOpacity, variation.Clouds, 0f, 1f),
                RingTiltRadians = Shift(appearance.RingTiltRadians, variation.RingTilt, -MathF.PI, MathF.PI),
            },
        };
        if (layers is not null)
            varied = PlanetLayerGeneration.Generate(content, varied, identity, seed, layers, variation.Clouds, entry.Source);
        content.Planets.AddGenerated(varied, entry.Source, entry.ModDirectory);
        return varied;
    }
}
