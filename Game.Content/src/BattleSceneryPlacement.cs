/*
 * Defines the settlement and sky parts of battle scenery content and checks loaded values against
 * fixed bounds, throwing InvalidDataException with a message prefixed by the caller's source
 * label. The settlement check needs only that label. The sky check also takes the content catalog
 * so it can look up the corona texture id. A static helper hands stellar object creation to
 * StellarGeneration with a fixed final argument of 1.
 */
using System.IO;

namespace Game.Content;

/// <summary>Station and siege geometry, validated by range.</summary>
public sealed record BattleScenerySettlementDefinition
{
    public required FloatRangeDefinition WorldDiameterMeters { get; init; }
    public required BattleSettlementLayoutDefinition[] Layouts { get; init; }
    public required FloatRangeDefinition PlatformRingMeters { get; init; }
    public required FloatRangeDefinition NearestStationMeters { get; init; }
    public required FloatRangeDefinition ProvinceRadiusMeters { get; init; }
    public required FloatRangeDefinition StationGapMeters { get; init; }
    public required FloatRangeDefinition AttackerGapMeters { get; init; }
    public required FloatRangeDefinition SiegeApproachShare { get; init; }
    public required float FieldGrowthLimit { get; init; }

    internal void Validate(string source)
    {
        // The suffix carries into every message below, so a layout error reads like "<source>
        // settlement layouts[2]: ...".
        source += " settlement";
        WorldDiameterMeters.Validate(source, "worldDiameterMeters", 1000f, 400000f);
        PlatformRingMeters.Validate(source, "platformRingMeters", 0f, 60000f);
        NearestStationMeters.Validate(source, "nearestStationMeters", 0f, 80000f);
        ProvinceRadiusMeters.Validate(source, "provinceRadiusMeters", 0f, 500000f);
        StationGapMeters.Validate(source, "stationGapMeters", 0f, 150000f);
        // Ties two ranges together: with nearestStationMeters 2000–5000, provinceRadiusMeters must
        // start at 5000 or more. Any province radius taken from its range is then at least any
        // nearest-station distance.
        if (ProvinceRadiusMeters.Minimum < NearestStationMeters.Maximum)
            throw new InvalidDataException($"{source}: 'provinceRadiusMeters' must start at or beyond the most of 'nearestStationMeters'.");
        AttackerGapMeters.Validate(source, "attackerGapMeters", 0f, 60000f);
        // Checked for null before calling Validate, so a missing share gets a readable message
        // rather than a null dereference.
        if (SiegeApproachShare is null) throw new InvalidDataException($"{source}: supply siegeApproachShare.");
        SiegeApproachShare.Validate(source, "siegeApproachShare", 0f, 1f);
        // IsFinite rejects NaN, which would otherwise pass the pattern, because every comparison
        // with NaN is false.
        if (!float.IsFinite(FieldGrowthLimit) || FieldGrowthLimit is < 1f or > 16f) throw new InvalidDataException($"{source}: 'fieldGrowthLimit' must be from 1 to 16.");
        // The pattern fails for both a null array and an empty one.
        if (Layouts is not { Length: > 0 }) throw new InvalidDataException($"{source}: supply at least one layout.");
        for (int i = 0; i < Layouts.Length; i++)
        {
            // A null element is reported by its index before its own Validate is called.
            if (Layouts[i] is null) throw new InvalidDataException($"{source}: layout {i} is empty.");
            Layouts[i].Validate($"{source} layouts[{i}]");
        }
    }
}

/// <summary>Star, corona and sky lighting settings.</summary>
public sealed record BattleScenerySkyDefinition
{
    public required FloatRangeDefinition StarDistanceMeters { get; init; }
    public required FloatRangeDefinition StarDiameterMeters { get; init; }
    public required FloatRangeDefinition StarElevationRadians { get; init; }
    public required string CoronaTextureId { get; init; }
    public required float CoronaDiameterRatio { get; init; }
    public required float CoronaIntensity { get; init; }
    public required FloatRangeDefinition LightIntensity { get; init; }
    public required float KeyGain { get; init; }
    public required PositionDefinition AmbientColor { get; init; }
    public required float MinimumShadowRadiusPixels { get; init; }
    public required float FullShadowRadiusPixels { get; init; }
    public required float FarPlaneShare { get; init; }

    /// <summary>
    /// The catalog is used only to confirm that the corona texture id resolves.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        StarDistanceMeters.Validate(source, "starDistanceMeters", 1000f, 10000000f);
        StarDiameterMeters.Validate(source, "starDiameterMeters", 10f, 1000000f);
        StarElevationRadians.Validate(source, "starElevationRadians", -1.5f, 1.5f);
        LightIntensity.Validate(source, "lightIntensity", 0f, 8f);
        content.Textures.Find(CoronaTextureId, source + " coronaTextureId");
        ContentRules.RequirePosition(AmbientColor, source, "ambientColor");
        // A single combined test with one message covers all these scalar rules, so the message
        // does not say which rule failed. The full shadow radius must be strictly above the
        // minimum: 4 and 4 is rejected.
        if (!float.IsFinite(CoronaDiameterRatio) || CoronaDiameterRatio is < 1f or > 20f
            || !float.IsFinite(CoronaIntensity) || CoronaIntensity is < 0f or > 10f
            || !float.IsFinite(KeyGain) || KeyGain is < 0f or > 20f
            || AmbientColor.X is < 0f or > 2f || AmbientColor.Y is < 0f or > 2f || AmbientColor.Z is < 0f or > 2f
            || !float.IsFinite(MinimumShadowRadiusPixels) || MinimumShadowRadiusPixels < 0f
            || !float.IsFinite(FullShadowRadiusPixels) || FullShadowRadiusPixels <= MinimumShadowRadiusPixels
            || !float.IsFinite(FarPlaneShare) || FarPlaneShare is < 0.3f or > 0.95f)
            throw new InvalidDataException($"{source}: use coronaDiameterRatio 1–20, coronaIntensity 0–10, keyGain 0–20, ambientColor channels 0–2, fullShadowRadiusPixels above minimumShadowRadiusPixels and farPlaneShare 0.3–0.95.");
    }
}

public static class BattleSceneryStellar
{
    /// <summary>
    /// Passes 1 as the last argument to StellarGeneration.Create, with rules, seed and identity
    /// forwarded unchanged.
    /// </summary>
    public static MapObjectDefinition Create(VisualGenerationDefinition rules, int seed, string identity) =>
        StellarGeneration.Create(rules, seed, identity, 1);
}
