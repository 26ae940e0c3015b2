/*
 * Holds the tunable ranges for an open-space battle backdrop and checks them before use. Validate
 * tests the chance and planet list directly, resolves each planet id through the content catalog,
 * then passes each range to its own Validate with fixed bounds. The source label prefixes every
 * message.
 */
using System.IO;

namespace Game.Content;

/// <summary>Open-space battle backdrop: distant worlds, optionally with moons.</summary>
public sealed record BattleSceneryOpenSpaceDefinition
{
    /// <summary>
    /// Moon settings have defaults, unlike the required world settings, so content data may leave
    /// them out.
    /// </summary>
    public IntRangeDefinition MoonCount { get; set; } = new(0, 0);
    public FloatRangeDefinition MoonDiameterRatio { get; set; } = new(0.08f, 0.2f);
    public FloatRangeDefinition MoonSpreadRadians { get; set; } = new(0.15f, 0.5f);
    public required float WorldChance { get; init; }
    public required string[] PlanetIds { get; init; }
    public required FloatRangeDefinition WorldDiameterMeters { get; init; }
    public required FloatRangeDefinition WorldDistanceMeters { get; init; }
    public required FloatRangeDefinition WorldElevationRadians { get; init; }
    public required FloatRangeDefinition WorldParallax { get; init; }

    internal void Validate(ContentCatalog content, string source)
    {
        // NaN fails float.IsFinite, so it is caught here; plain comparisons with NaN are all false
        // and would let it through.
        if (!float.IsFinite(WorldChance) || WorldChance < 0 || WorldChance > 1
            || PlanetIds == null || PlanetIds.Length == 0 || PlanetIds.Length > 64)
        {
            throw new InvalidDataException(source + ": use worldChance 0–1 and 1–64 planetIds.");
        }

        // The lookup's result is discarded, so the call is made only for its own checks, with the
        // source and field name as context.
        foreach (string planetId in PlanetIds)
            content.Planets.Find(planetId, source + " planetIds");

        // Bounds are fixed per field: diameters from 1 km to 10,000 km, distances from 10 km to
        // 100,000 km, elevation about ±86 degrees, and parallax below 1.
        WorldDiameterMeters.Validate(source, "worldDiameterMeters", 1000f, 10_000_000f);
        WorldDistanceMeters.Validate(source, "worldDistanceMeters", 10_000f, 100_000_000f);
        WorldElevationRadians.Validate(source, "worldElevationRadians", -1.5f, 1.5f);
        WorldParallax.Validate(source, "worldParallax", 0f, 0.99f);
        // The moon ranges are checked too, defaults included, so any data that overrides them is
        // held to 0–4 moons and spreads up to 1.5 radians.
        MoonCount.Validate(source, "moonCount", 0, 4);
        MoonDiameterRatio.Validate(source, "moonDiameterRatio", 0.01f, 1f);
        MoonSpreadRadians.Validate(source, "moonSpreadRadians", 0f, 1.5f);
    }
}
