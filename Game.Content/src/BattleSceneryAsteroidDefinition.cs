namespace Game.Content;

/// <summary>Rock shape and drift.</summary>
public sealed record BattleSceneryAsteroidDefinition
{
    /// <summary>Asteroid fields per system.</summary>
    public required IntRangeDefinition FieldCount { get; init; }
    /// <summary>Area radius (metres).</summary>
    public required FloatRangeDefinition FieldRadiusMeters { get; init; }
    /// <summary>Disc thickness (metres).</summary>
    public required FloatRangeDefinition FieldThicknessMeters { get; init; }
    /// <summary>Field elevation (metres).</summary>
    public required FloatRangeDefinition FieldHeightMeters { get; init; }
    /// <summary>Lateral offset (metres).</summary>
    public required FloatRangeDefinition FieldLateralMeters { get; init; }
    /// <summary>Along-track spread ratio.</summary>
    public required FloatRangeDefinition FieldAlongRatio { get; init; }
    /// <summary>Rock clusters per field.</summary>
    public required IntRangeDefinition ClustersPerField { get; init; }
    /// <summary>Cluster spread ratio.</summary>
    public required FloatRangeDefinition ClusterRadiusRatio { get; init; }
    /// <summary>Rocks per field.</summary>
    public required IntRangeDefinition RocksPerField { get; init; }
    /// <summary>Rock diameter (meters).</summary>
    public required FloatRangeDefinition RockDiameterMeters { get; init; }
    /// <summary>Small-rock bias.</summary>
    public required float SizePower { get; init; }
    /// <summary>Squish range.</summary>
    public required FloatRangeDefinition AxisRatio { get; init; }
    /// <summary>Idle tumble speed.</summary>
    public required FloatRangeDefinition TumbleRadiansPerSecond { get; init; }
    /// <summary>Shared tumbling motion.</summary>
    public required BattleSceneryRockMotionDefinition Motion { get; init; }
    /// <summary>Darkest colour.</summary>
    public required PositionDefinition MinimumColor { get; init; }
    /// <summary>Lightest colour.</summary>
    public required PositionDefinition MaximumColor { get; init; }
    /// <summary>Per-rock tint share.</summary>
    public float TintShare { get; set; } = 0.15f;
    /// <summary>Dust grains per field.</summary>
    public required IntRangeDefinition RubblePerField { get; init; }
    /// <summary>Grain size (metres).</summary>
    public required FloatRangeDefinition RubbleDiameterMeters { get; init; }
    /// <summary>Keep-out radius (metres).</summary>
    public required float ClearanceMeters { get; init; }
    /// <summary>Placement tries per rock.</summary>
    public required int PlacementAttempts { get; init; }
    /// <summary>Hide-below pixels.</summary>
    public required float MinimumPixels { get; init; }
    /// <summary>Detail-fade pixels.</summary>
    public required float DetailPixels { get; init; }
    /// <summary>Deep-space fields beyond the play area.</summary>
    public IntRangeDefinition DeepFieldCount { get; set; } = new(0, 0);
    /// <summary>Deep fields' depth beneath the rim.</summary>
    public FloatRangeDefinition DeepHeightMeters { get; set; } = new(-9000f, -4000f);
    /// <summary>A ring of rock blocks circling the map (omit for none).</summary>
    public BattleSceneryBeltDefinition? Belt { get; init; }
    /// <summary>Model ids that can stand in for a share of the rocks.</summary>
    public string[] ModelIds { get; set; } = [];
    /// <summary>Share of the rocks that use a model instead.</summary>
    public float ModelShare { get; init; } = 0f;
    /// <summary>Smallest size a model is used for.</summary>
    public float ModelMinimumDiameterMeters { get; init; }
    /// <summary>How bright an emissive model's glow lifts.</summary>
    public FloatRangeDefinition ModelGlow { get; set; } = new(1f, 1f);

    /// <summary>
    /// Checks every loaded value and throws InvalidDataException naming the source and the setting
    /// on the first one out of range; nothing is clamped or fixed up.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        // A count of 0 is allowed and turns off the normal fields.
        FieldCount.Validate(source, "fieldCount", 0, 8);
        FieldRadiusMeters.Validate(source, "fieldRadiusMeters", 100, 60_000);
        FieldThicknessMeters.Validate(source, "fieldThicknessMeters", 0, 20_000);
        FieldHeightMeters.Validate(source, "fieldHeightMeters", -20_000, 20_000);
        FieldLateralMeters.Validate(source, "fieldLateralMeters", 0, 100_000);
        FieldAlongRatio.Validate(source, "fieldAlongRatio", 0, 3);
        // At least one cluster is needed, since rocks in a field are grouped into clusters.
        ClustersPerField.Validate(source, "clustersPerField", 1, 16);
        ClusterRadiusRatio.Validate(source, "clusterRadiusRatio", 0.05f, 1);
        RocksPerField.Validate(source, "rocksPerField", 0, 1500);
        RockDiameterMeters.Validate(source, "rockDiameterMeters", 1, 20_000);
        AxisRatio.Validate(source, "axisRatio", 0.1f, 1);
        TumbleRadiansPerSecond.Validate(source, "tumbleRadiansPerSecond", -1, 1);
        // Motion is declared required, but a loaded file can still leave it null, so this check
        // gives a readable error instead of a null dereference on the next line.
        if (Motion is null) throw new InvalidDataException($"{source}: asteroids need a 'motion' object.");
        Motion.Validate(source + " motion");
        // Both colours are passed in together so the darkest and lightest can be checked against
        // each other, not just one at a time.
        VisualGenerationRules.Color(MinimumColor, MaximumColor, source, "asteroids");
        // A share of 0 gives every rock the shared colour range alone, and 1 is the most a tint
        // can take; NaN and infinity fail the IsFinite test first.
        if (!float.IsFinite(TintShare) || TintShare < 0f || TintShare > 1f) throw new InvalidDataException($"{source}: 'tintShare' must be 0–1.");
        RubblePerField.Validate(source, "rubblePerField", 0, 3000);
        RubbleDiameterMeters.Validate(source, "rubbleDiameterMeters", 0.5f, 2000);
        DeepFieldCount.Validate(source, "deepFieldCount", 0, 6);
        // Deep fields sit at or below the rim, so the upper bound is 0 and any positive height is
        // rejected.
        DeepHeightMeters.Validate(source, "deepHeightMeters", -100_000, 0);
        // Belt is optional; when it is null no belt is checked and none is laid out.
        Belt?.Validate(source);
        if (ModelIds is null || ModelIds.Length > 32) throw new InvalidDataException($"{source}: modelIds takes at most 32 models.");
        // Each id is only looked up; the result is not kept, so this step only checks the ids
        // against the catalogue and leaves ModelIds unchanged.
        foreach (string id in ModelIds) content.Models.Find(id, $"{source} modelIds");
        if (!float.IsFinite(ModelShare) || ModelShare < 0f || ModelShare > 1f ||
            !float.IsFinite(ModelMinimumDiameterMeters) || ModelMinimumDiameterMeters < 0f || ModelMinimumDiameterMeters > 20_000f)
            throw new InvalidDataException($"{source}: use modelShare 0–1 and modelMinimumDiameterMeters 0–20,000.");
        ModelGlow.Validate(source, "modelGlow", 0f, 8f);
        // DetailPixels must be strictly above MinimumPixels, so a rock always has a band where it
        // is drawn but its detail is still fading; for example minimumPixels 2 allows detailPixels
        // 2.01 to 512 but not 2.
        if (!float.IsFinite(SizePower) || SizePower < 1 || SizePower > 8 ||
            !float.IsFinite(ClearanceMeters) || ClearanceMeters < 0 || ClearanceMeters > 50_000 ||
            PlacementAttempts is < 1 or > 256 ||
            !float.IsFinite(MinimumPixels) || MinimumPixels < 0 || MinimumPixels > 64 ||
            !float.IsFinite(DetailPixels) || DetailPixels <= MinimumPixels || DetailPixels > 512)
            throw new InvalidDataException($"{source}: use sizePower 1–8, clearanceMeters 0–50,000, placementAttempts 1–256, minimumPixels 0–64 and detailPixels above minimumPixels up to 512.");
    }
}
