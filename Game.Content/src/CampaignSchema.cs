/*
 * Defines campaign content records for support orders, threat setup, star systems and work-light
 * glow, plus checks for the work-light values. Properties marked required must be set in object
 * initializers. The string-array properties start as empty arrays, so an omitted list reads as
 * empty rather than null. CampaignWorkLightRules.Validate runs the optional faction-variation
 * check, looks up the glow texture in the catalog, then tests every numeric and color field at
 * once and throws a single InvalidDataException naming the source and id.
 */
using System;
using System.IO;
using System.Linq;

namespace Game.Content;

public sealed record CampaignSupportDefinition
{
    public const int OrderLimit = 64;

    public required int MaximumOrdersPerTurn { get; init; }
    public required int SpendingPercent { get; init; }
}

public sealed record CampaignThreatsDefinition
{
    public required string RulesId { get; init; }
    public required IntRangeDefinition FallenEmpireCount { get; init; }
    public required IntRangeDefinition MarauderCount { get; init; }
    public required IntRangeDefinition CrisisStrengthPercent { get; init; }
    public required IntRangeDefinition CrisisEarliestTurn { get; init; }
    public required int DefaultCrisisEarliestTurn { get; init; }
    public required ThreatStartDefinition FallenEmpireStart { get; init; }
    public required ThreatStartDefinition MarauderStart { get; init; }
    /// <summary>
    /// Settable and defaults to an empty array, so a threats definition with no breach provinces
    /// still yields a non-null list.
    /// </summary>
    public string[] CrisisBreachProvinceIds { get; set; } = Array.Empty<string>();
}

public sealed record CampaignSystemDefinition : IContentDefinition
{
    public const int MaximumBuildingSlots = 12;

    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required PositionDefinition Position { get; init; }
    public PositionDefinition? FleetArrivalOffset { get; init; }
    public required int Owner { get; init; }
    public required int IncomePerTurn { get; init; }
    public int BuildingSlots { get; init; }
    public required string ShipyardModelId { get; init; }
    public required string PlanetId { get; init; }
    public bool HasShipyard { get; init; }
    public string[] StartingBuildingIds { get; set; } = Array.Empty<string>();
    public string[] ResourceIds { get; set; } = Array.Empty<string>();
    public string[] FeatureIds { get; set; } = Array.Empty<string>();
    /// <summary>
    /// Not required and has no initializer, so it stays null when omitted.
    /// </summary>
    public string LandmarkId { get; init; }
}

public sealed record CampaignWorkLightDefinition
{
    public EngineVfxVariationDefinition? FactionVariation { get; init; }
    public required string GlowTextureId { get; init; }
    /// <summary>
    /// The color and glow defaults all fall inside the ranges Validate accepts.
    /// </summary>
    public ColorDefinition Color { get; set; } = new(0.4f, 0.75f, 1.0f);
    public float GlowSize { get; set; } = 4.0f;
    public float GlowStrength { get; set; } = 0.4f;
    public float GlowIntensity { get; set; } = 1.0f;
    /// <summary>
    /// Left unset, this is 0, which passes the 0-64 check.
    /// </summary>
    public float MinimumPixels { get; init; }
    public float MaximumPixels { get; set; } = 64.0f;
}

internal static class CampaignWorkLightRules
{
    internal static void Validate(ContentCatalog content, CampaignWorkLightDefinition work,
                                  string source, string id)
    {
        // The null-conditional skips the variation check when no faction variation is given.
        work.FactionVariation?.Validate($"{source} [{id}]");
        // The returned texture is discarded; only the lookup under this context label matters
        // here.
        content.Textures.Find(work.GlowTextureId, $"{source} [{id}] work glow");
        // The maximumPixels floor is max(1, minimumPixels): minimumPixels 0.5 gives a floor of 1,
        // while minimumPixels 10 gives a floor of 10. The default maximum of 64 passes for any
        // allowed minimum.
        if (!float.IsFinite(work.GlowSize) || work.GlowSize <= 0.0f ||
            work.GlowSize > 100.0f || !float.IsFinite(work.GlowStrength) ||
            work.GlowStrength < 0.0f || work.GlowStrength > 1.0f ||
            !float.IsFinite(work.GlowIntensity) || work.GlowIntensity < 0.0f ||
            work.GlowIntensity > 64.0f || !float.IsFinite(work.MinimumPixels) ||
            work.MinimumPixels < 0.0f || work.MinimumPixels > 64.0f ||
            !float.IsFinite(work.MaximumPixels) ||
            work.MaximumPixels < Math.Max(1.0f, work.MinimumPixels) ||
            work.MaximumPixels > 256.0f || !float.IsFinite(work.Color.R) ||
            work.Color.R < 0.0f || work.Color.R > 1.0f ||
            !float.IsFinite(work.Color.G) || work.Color.G < 0.0f ||
            work.Color.G > 1.0f || !float.IsFinite(work.Color.B) ||
            work.Color.B < 0.0f || work.Color.B > 1.0f)
            throw new InvalidDataException($"{source} [{id}]: supply finite work-light values: glowSize above 0 through 100, color and strength 0-1, intensity 0-64, minimumPixels 0-64, maximumPixels at least max(1, minimumPixels) through 256.");
    }
}
