/*
 * Two immutable battle-scenery settings records, each with a Validate method that throws
 * InvalidDataException naming the source and field when a loaded value is out of bounds. Range
 * fields hand their bounds to IntRangeDefinition and FloatRangeDefinition, and scalar fields are
 * checked inline afterwards, so a bad range is reported before a bad scalar. The derelict record
 * also looks up each model id in the content catalog passed to it, while the dust record checks
 * only its own values.
 */
namespace Game.Content;

/// <summary>
/// Starts ruined capital hulks drifting through the battle space.
/// </summary>
public sealed record BattleSceneryDerelictDefinition
{
   public required string[] ModelIds { get; init; }
   public required IntRangeDefinition Count { get; init; }
   public required FloatRangeDefinition LengthMeters { get; init; }
   public required IntRangeDefinition Sections { get; init; }
   public required float LeastSectionShare { get; init; }
   public required FloatRangeDefinition GapRatio { get; init; }
   public required FloatRangeDefinition StrayRatio { get; init; }
   public required FloatRangeDefinition TurnRadiansPerSecond { get; init; }
   public required FloatRangeDefinition BodyRadiusRatio { get; init; }
   public required FloatRangeDefinition LateralMeters { get; init; }
   public required FloatRangeDefinition AlongRatio { get; init; }
   public required FloatRangeDefinition HeightMeters { get; init; }
   public required FloatRangeDefinition Brightness { get; init; }
   public required float ClearanceMeters { get; init; }
   public required int PlacementAttempts { get; init; }

   internal void Validate(ContentCatalog content, string source)
   {
      // The null test comes first so Length is never read on a null array; between 1 and 64 ids
      // are accepted.
      if (ModelIds == null || ModelIds.Length > 64 || ModelIds.Length == 0)
         throw new InvalidDataException($"{source}: modelIds needs 1–64 station recipes.");
      foreach (var id in ModelIds)
         content.Models.Find(id, $"{source} modelIds");
      // A count range may include zero.
      Count.Validate(source, "count", 0, 4);
      LengthMeters.Validate(source, "lengthMeters", 500, 40000);
      Sections.Validate(source, "sections", 1, 6);
      GapRatio.Validate(source, "gapRatio", 0, 1);
      StrayRatio.Validate(source, "strayRatio", 0, 1);
      // Negative values are allowed here, unlike the other rate ranges.
      TurnRadiansPerSecond.Validate(source, "turnRadiansPerSecond", -0.1f, 0.1f);
      BodyRadiusRatio.Validate(source, "bodyRadiusRatio", 0.1f, 1);
      LateralMeters.Validate(source, "lateralMeters", 0, 100000);
      AlongRatio.Validate(source, "alongRatio", 0, 3);
      // Heights may be negative as well as positive, up to 20,000 either way.
      HeightMeters.Validate(source, "heightMeters", -20000f, 20000f);
      Brightness.Validate(source, "brightness", 0, 1);
      // The upper limit uses the largest section count. With Sections.Maximum 6, a share of 0.2
      // gives 1.2 and fails, while 0.15 gives 0.9 and passes.
      if (!float.IsFinite(LeastSectionShare) || LeastSectionShare <= 0
         || LeastSectionShare * Sections.Maximum > 1)
         throw new InvalidDataException($"{source}: leastSectionShare must be above 0, and the most sections times it at most 1.");
      // Both limits are tested together, so the error message names both settings.
      if (!float.IsFinite(ClearanceMeters) || ClearanceMeters < 0 || ClearanceMeters > 50000
         || PlacementAttempts < 1 || PlacementAttempts > 256)
         throw new InvalidDataException($"{source}: use clearanceMeters 0–50,000 and placementAttempts 1–256.");
   }
}

/// <summary>
/// Lays a sparse, view-centered field of fine dust in loose layers above the battle floor; every
/// grain is visual-only and hides once it is far away.
/// </summary>
public sealed record BattleSceneryDustDefinition
{
   public required float CellMeters { get; init; }
   public required int CellRadius { get; init; }
   public required IntRangeDefinition GrainsPerCell { get; init; }
   public required FloatRangeDefinition GrainDiameterMeters { get; init; }
   public required float LayerMeters { get; init; }
   public required FloatRangeDefinition DriftMetersPerSecond { get; init; }
   public required float FullDistanceMeters { get; init; }
   public required float HiddenDistanceMeters { get; init; }
   public required PositionDefinition MinimumColor { get; init; }
   public required PositionDefinition MaximumColor { get; init; }

   internal void Validate(string source)
   {
      GrainsPerCell.Validate(source, "grainsPerCell", 0, 256);
      GrainDiameterMeters.Validate(source, "grainDiameterMeters", 0.1f, 500f);
      DriftMetersPerSecond.Validate(source, "driftMetersPerSecond", 0, 100);
      VisualGenerationRules.Color(MinimumColor, MaximumColor, source, "dust");
      // CellRadius is an integer count kept within 1 to 4, while CellMeters must be a finite float
      // from 50 to 20,000.
      if (!float.IsFinite(CellMeters) || CellMeters < 50 || CellMeters > 20000
         || CellRadius < 1 || CellRadius > 4
         || !float.IsFinite(LayerMeters) || LayerMeters <= 0 || LayerMeters > 10000
         || !float.IsFinite(FullDistanceMeters) || FullDistanceMeters < 0
         || !float.IsFinite(HiddenDistanceMeters) || HiddenDistanceMeters <= FullDistanceMeters
         || HiddenDistanceMeters > 200000)
         throw new InvalidDataException($"{source}: use cellMeters 50–20,000, cellRadius 1–4, layerMeters above 0 up to 10,000 and hiddenDistanceMeters above fullDistanceMeters up to 200,000.");
   }
}
