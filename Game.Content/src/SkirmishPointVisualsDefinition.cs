/*
 * Holds the settings for how a skirmish point is drawn, all required when read, and checks them in
 * one pass before use. Validate checks the numeric ranges first, then the single numbers, then the
 * colours, and looks up the named model and textures in the content catalog only after every value
 * has passed. Each failure throws with the source and the field's name as written in the content,
 * so the first bad setting stops the rest.
 */
namespace Game.Content;

/// <summary>
/// How a skirmish point looks: its body, the rings and beams of a holder, the flash of a capture and
/// the craft that come and go.
/// </summary>
public sealed record SkirmishPointVisualsDefinition
{
   public required FloatRangeDefinition BodyRadiusRatio { get; init; }

   public required FloatRangeDefinition BodyAxisRatio { get; init; }

   public required FloatRangeDefinition BodyDropRatio { get; init; }

   /// <summary>
   /// Validate holds this to 0–1, like the other chances and opacities.
   /// </summary>
   public required float IceChance { get; init; }

   public required ColorDefinition IceMinimumColor { get; init; }

   public required ColorDefinition IceMaximumColor { get; init; }

   public required float HolderLight { get; init; }

   public required string RingModelId { get; init; }

   /// <summary>
   /// Validate requires at least one id, and each must name a known texture.
   /// </summary>
   public required string[] RingTextureIds { get; init; }

   public required float RingRadiusRatio { get; init; }

   public required float RingHeight { get; init; }

   /// <summary>
   /// Validate caps both ends of this count range at 64, as it does for Beams and Craft.
   /// </summary>
   public required IntRangeDefinition Rings { get; init; }

   public required float RingSpacingRatio { get; init; }

   public required float RingTurnsPerSecond { get; init; }

   public required float RingOpacity { get; init; }

   public required float RingBrightness { get; init; }

   public required float FlickerHertz { get; init; }

   public required float FlickerDepth { get; init; }

   public required float FlashSeconds { get; init; }

   public required float FlashGrowth { get; init; }

   public required float FlashLightGain { get; init; }

   public required float FlashLightReachRatio { get; init; }

   public required float WorkFadeSeconds { get; init; }

   public required string BeamTextureId { get; init; }

   public required string BeamGlowTextureId { get; init; }

   public required IntRangeDefinition Beams { get; init; }

   public required FloatRangeDefinition BeamWidthMeters { get; init; }

   public required float BeamGlowRatio { get; init; }

   public required ColorDefinition BeamColor { get; init; }

   public required float BeamFactionShare { get; init; }

   public required float BeamOpacity { get; init; }

   public required FloatRangeDefinition BeamPulseHertz { get; init; }

   public required FloatRangeDefinition BeamSpotSeconds { get; init; }

   /// <summary>
   /// Unlike the other ratios, this one is held to 0–1 rather than only to zero or more.
   /// </summary>
   public required float BeamStartRatio { get; init; }

   public required IntRangeDefinition Craft { get; init; }

   public required FloatRangeDefinition CraftLengthMeters { get; init; }

   public required FloatRangeDefinition CraftSpeedMetersPerSecond { get; init; }

   public required FloatRangeDefinition CraftDockSeconds { get; init; }

   public required FloatRangeDefinition CraftBowRatio { get; init; }

   public required float CraftMinimumPixels { get; init; }

   /// <summary>
   /// Checks every setting and that the models and textures it names exist, throwing at the first
   /// that fails.
   /// </summary>
   internal void Validate(ContentCatalog content, BattleDefinition battle, string source)
   {
      // Each tuple pairs a value with its field name, so an error names the field as the author
      // wrote it.
      foreach ((FloatRangeDefinition range, string field) in new[]
      {
         (BodyRadiusRatio, "bodyRadiusRatio"), (BodyAxisRatio, "bodyAxisRatio"), (BodyDropRatio, "bodyDropRatio"), (BeamWidthMeters, "beamWidthMeters"),
         (BeamPulseHertz, "beamPulseHertz"), (BeamSpotSeconds, "beamSpotSeconds"), (CraftLengthMeters, "craftLengthMeters"), (CraftSpeedMetersPerSecond, "craftSpeedMetersPerSecond"), (CraftDockSeconds, "craftDockSeconds"), (CraftBowRatio, "craftBowRatio"),
      })
         range.Validate(source, field, 0f, float.MaxValue);

      // The upper bound of 64 caps how many rings, beams and craft one point can ask for.
      foreach ((IntRangeDefinition range, string field) in new[] { (Rings, "rings"), (Beams, "beams"), (Craft, "craft") })
         range.Validate(source, field, 0, 64);

      // Chances, opacities, depths and shares are parts of a whole.
      foreach ((float value, string field) in new[]
      {
         (IceChance, "iceChance"), (RingOpacity, "ringOpacity"), (FlickerDepth, "flickerDepth"),
         (BeamFactionShare, "beamFactionShare"), (BeamOpacity, "beamOpacity"), (BeamStartRatio, "beamStartRatio"),
      })
      {
         // IsFinite is needed here: NaN fails both comparisons, so without it a NaN would pass.
         // For example, 1.2 throws and 1.0 passes.
         if (!float.IsFinite(value) || value < 0f || value > 1f)
            throw new InvalidDataException($"{source}: '{field}' must be 0–1.");
      }

      foreach ((float value, string field) in new[]
      {
         (HolderLight, "holderLight"), (RingRadiusRatio, "ringRadiusRatio"), (RingHeight, "ringHeight"), (RingSpacingRatio, "ringSpacingRatio"),
         (RingTurnsPerSecond, "ringTurnsPerSecond"), (RingBrightness, "ringBrightness"), (FlickerHertz, "flickerHertz"), (FlashSeconds, "flashSeconds"),
         (FlashGrowth, "flashGrowth"), (FlashLightGain, "flashLightGain"), (FlashLightReachRatio, "flashLightReachRatio"), (WorkFadeSeconds, "workFadeSeconds"),
         (BeamGlowRatio, "beamGlowRatio"), (CraftMinimumPixels, "craftMinimumPixels"),
      })
      {
         // Zero passes, but positive infinity would pass the comparison alone, so IsFinite rejects
         // it. For example, -0.5 throws.
         if (!float.IsFinite(value) || value < 0f)
            throw new InvalidDataException($"{source}: '{field}' must be a finite number of zero or more.");
      }

      foreach ((ColorDefinition color, string field) in new[] { (IceMinimumColor, "iceMinimumColor"), (IceMaximumColor, "iceMaximumColor"), (BeamColor, "beamColor") })
      {
         // Only the r, g and b channels are checked. Each must be finite and within 0–1, so r =
         // 1.2 throws.
         if (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B) ||
             color.R < 0f || color.R > 1f || color.G < 0f || color.G > 1f || color.B < 0f || color.B > 1f)
            throw new InvalidDataException($"{source}: '{field}' needs r, g and b from 0 to 1.");
      }

      // The lookup's result is unused. It runs so that a missing model stops validation, and the
      // label names the field.
      content.Models.Find(RingModelId, source + " ringModelId");
      // The pattern rejects both a null array and an empty one.
      if (RingTextureIds is not { Length: > 0 })
         throw new InvalidDataException($"{source}: 'ringTextureIds' needs one or more textures.");
      foreach (string id in RingTextureIds)
         content.Textures.Find(id, source + " ringTextureIds");
      // Both beam textures must exist as well. These lookups run last, after all the numbers have
      // passed.
      content.Textures.Find(BeamTextureId, source + " beamTextureId");
      content.Textures.Find(BeamGlowTextureId, source + " beamGlowTextureId");
   }
}
