using System.IO;
using System.Numerics;
using Engine.Files;

namespace Game.Content;

/// <summary>Far wreck clouds — cloud counts, distance/elevation ranges, piece/hulk size and drift ranges, placement attempt cap.</summary>
public sealed record BattleSceneryFarWreckDefinition
{
    /// <summary>Wreck clouds placed. Range: 0–12.</summary>
    public required IntRangeDefinition CloudCount { get; init; }

    /// <summary>Meters from camera to cloud center. Range: 0–400000.</summary>
    public required FloatRangeDefinition DistanceMeters { get; init; }

    /// <summary>Elevation above horizon, radians. Range: −1.5–1.5.</summary>
    public required FloatRangeDefinition ElevationRadians { get; init; }

    /// <summary>Cloud horizontal radius, meters. Range: 100–100,000.</summary>
    public required FloatRangeDefinition CloudRadiusMeters { get; init; }

    /// <summary>Cloud vertical thickness / radius ratio. Range: 0–2.</summary>
    public required FloatRangeDefinition CloudThicknessRatio { get; init; }

    /// <summary>Lattice pieces per wreck cloud. Range: 0–400.</summary>
    public required IntRangeDefinition PiecesPerCloud { get; init; }

    /// <summary>Piece slab length, meters. Range: 1–20,000.</summary>
    public required FloatRangeDefinition PieceLengthMeters { get; init; }

    /// <summary>Distinct hulk types per wreck cloud. Range: 0–8.</summary>
    public required IntRangeDefinition HulksPerCloud { get; init; }

    /// <summary>Hulk hull length, meters. Range: 100–60,000.</summary>
    public required FloatRangeDefinition HulkLengthMeters { get; init; }

    /// <summary>Cloud angular drift, rad/s. Range: −1–1.</summary>
    public required FloatRangeDefinition DriftRadiansPerSecond { get; init; }

    /// <summary>Wreck material brightness. Range: 0–1.</summary>
    public required FloatRangeDefinition Brightness { get; init; }

    /// <summary>Retries per placement. Range: 1–256.</summary>
    public required int PlacementAttempts { get; init; }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, so a file with several bad fields
    /// reports only the first one listed here.
    /// </summary>
    internal void Validate(string source)
    {
        // Each range is checked against fixed limits by name, so a bad content file fails with the
        // source and the field's content name (e.g. "cloudCount") rather than the property name.
        CloudCount.Validate(source, "cloudCount", 0, 12);
        DistanceMeters.Validate(source, "distanceMeters", 0.0f, 4.0e5f);
        ElevationRadians.Validate(source, "elevationRadians", -1.5f, 1.5f);
        CloudRadiusMeters.Validate(source, "cloudRadiusMeters", 100.0f, 1.0e5f);
        CloudThicknessRatio.Validate(source, "cloudThicknessRatio", 0.0f, 2.0f);
        PiecesPerCloud.Validate(source, "piecesPerCloud", 0, 400);
        PieceLengthMeters.Validate(source, "pieceLengthMeters", 1.0f, 20000.0f);
        HulksPerCloud.Validate(source, "hulksPerCloud", 0, 8);
        HulkLengthMeters.Validate(source, "hulkLengthMeters", 100.0f, 6.0e4f);
        DriftRadiansPerSecond.Validate(source, "driftRadiansPerSecond", -1.0f, 1.0f);
        Brightness.Validate(source, "brightness", 0.0f, 1.0f);
        // PlacementAttempts is a plain int, not a range, so it is bounded here rather than through
        // a range definition; zero is rejected, so every placement gets at least one try.
        if (PlacementAttempts is < 1 or > 256)
        {
            throw new InvalidDataException(source +
                ": use placementAttempts 1–256.");
        }
    }
}

/// <summary>Optional scenery feature — spawn chance and scale range.</summary>
public sealed record BattleSceneryFeatureDefinition
{
    /// <summary>Feature spawn chance. Range: 0–1.</summary>
    public required float Chance { get; init; }

    /// <summary>Feature scale multiplier. Range: 0–8.</summary>
    public required FloatRangeDefinition Scale { get; init; }

    internal void Validate(string source, string field)
    {
        // The IsFinite test is needed because NaN fails both comparisons in the range pattern, so
        // a NaN chance would otherwise pass; infinities are rejected here as well.
        if (!float.IsFinite(Chance) || Chance is < 0.0f or > 1.0f)
        {
            // The message uses the field name passed by the caller, so one definition type can
            // back several named features.
            throw new InvalidDataException(source + ": " + field + ".chance must be 0–1.");
        }
        // The nested field path is built as field + ".scale", e.g. "moon.scale" for a field named
        // "moon", so messages point at the exact content key.
        Scale.Validate(source, field + ".scale", 0.0f, 8.0f);
    }
}

/// <summary>Wreck hulk group — hulk count, faction mix, placement and damage kept ranges.</summary>
public sealed record BattleSceneryHulkDefinition
{
    /// <summary>Hulks placed. Range: 0–6.</summary>
    public required IntRangeDefinition Count { get; init; }

    /// <summary>Distinct faction paints mixed. Range: 1–8.</summary>
    public required IntRangeDefinition Factions { get; init; }

    /// <summary>Distinct generated hull designs available. Range: 1–16.</summary>
    public required int Designs { get; init; }

    /// <summary>Size class hull-length ceiling, meters. Range: 100–10,000.</summary>
    public required FloatRangeDefinition ClassLengthMeters { get; init; }

    /// <summary>Resolved hull length, meters. Range: 500–60,000.</summary>
    public required FloatRangeDefinition LengthMeters { get; init; }

    /// <summary>Surviving-structure fraction kept. Range: 0.3–1.</summary>
    public required FloatRangeDefinition KeptShare { get; init; }

    /// <summary>Body width against nominal length. Range: 0.02–0.5.</summary>
    public required FloatRangeDefinition BodyWidthRatio { get; init; }

    /// <summary>Off-axis distance, meters. Range: 0–100,000.</summary>
    public required FloatRangeDefinition LateralMeters { get; init; }

    /// <summary>Along-axis / nominal-length ratio. Range: 0–3.</summary>
    public required FloatRangeDefinition AlongRatio { get; init; }

    /// <summary>Height above focal plane, meters. Range: −20,000–20,000.</summary>
    public required FloatRangeDefinition HeightMeters { get; init; }

    /// <summary>Static pitch, radians. Range: −1.5–1.5.</summary>
    public required FloatRangeDefinition PitchRadians { get; init; }

    /// <summary>Slow roll rate, rad/s. Range: −0.1–0.1.</summary>
    public required FloatRangeDefinition RollRadiansPerSecond { get; init; }

    /// <summary>Material brightness. Range: 0–1.</summary>
    public required FloatRangeDefinition Brightness { get; init; }

    /// <summary>Surviving fire-panel fraction. Range: 0–1.</summary>
    public required FloatRangeDefinition FireShare { get; init; }

    /// <summary>Emissive heat multiplier. Range: 0–1.</summary>
    public required FloatRangeDefinition FireHeat { get; init; }

    /// <summary>Shared fire-pulse period, seconds. Range: 1–600.</summary>
    public required FloatRangeDefinition FirePulseSeconds { get; init; }

    /// <summary>Radar-plane keep-out, meters. Range: 0–50,000.</summary>
    public required float ClearanceMeters { get; init; }

    /// <summary>Retries per accepted placement. Range: 1–256.</summary>
    public required int PlacementAttempts { get; init; }

    /// <summary>
    /// Same first-failure rule as the far wreck checks: range fields are validated before the
    /// combined scalar test, so a bad range is reported before designs, clearance or attempts.
    /// </summary>
    internal void Validate(string source)
    {
        Count.Validate(source, "count", 0, 6);
        Factions.Validate(source, "factions", 1, 8);
        ClassLengthMeters.Validate(source, "classLengthMeters", 100.0f, 1.0e4f);
        // The lower limit of 500 is higher than the 100 allowed for classLengthMeters, so the two
        // ranges are bounded separately and are not checked against each other here.
        LengthMeters.Validate(source, "lengthMeters", 500.0f, 6.0e4f);
        // A kept share below 0.3 is rejected, so at least 30% of a hulk's structure is always
        // asked for.
        KeptShare.Validate(source, "keptShare", 0.3f, 1.0f);
        BodyWidthRatio.Validate(source, "bodyWidthRatio", 0.02f, 0.5f);
        LateralMeters.Validate(source, "lateralMeters", 0.0f, 1.0e5f);
        AlongRatio.Validate(source, "alongRatio", 0.0f, 3.0f);
        // Height is the only hulk placement range allowed to go negative, so hulks may sit below
        // the focal plane as far as they sit above it.
        HeightMeters.Validate(source, "heightMeters", -2.0e4f, 2.0e4f);
        PitchRadians.Validate(source, "pitchRadians", -1.5f, 1.5f);
        // Roll is held to ±0.1 rad/s, ten times tighter than the ±1 rad/s allowed for far cloud
        // drift.
        RollRadiansPerSecond.Validate(source, "rollRadiansPerSecond", -0.1f, 0.1f);
        Brightness.Validate(source, "brightness", 0.0f, 1.0f);
        FireShare.Validate(source, "fireShare", 0.0f, 1.0f);
        FireHeat.Validate(source, "fireHeat", 0.0f, 1.0f);
        FirePulseSeconds.Validate(source, "firePulseSeconds", 1.0f, 600.0f);
        // Designs, ClearanceMeters and PlacementAttempts are plain values rather than range
        // definitions, so they are checked here in one combined test and share one message naming
        // all three limits.
        if (Designs is < 1 or > 16 || !float.IsFinite(ClearanceMeters) ||
            ClearanceMeters is < 0.0f or > 5.0e4f ||
            PlacementAttempts is < 1 or > 256)
        {
            throw new InvalidDataException(source + ": use designs 1–" +
                "16, clearanceMeters 0–50,000 and placementAttempts 1–" +
                "256.");
        }
    }
}
