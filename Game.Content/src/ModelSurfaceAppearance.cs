/*
 * Holds one model's sampled surface look: five weathering and colour values plus three paint
 * entries. Generate fills every field by sampling the given variation rules from one random object
 * obtained for the seed, the identity string and the fixed "material" key.
 */
namespace Game.Content;

public sealed record ModelSurfaceAppearance(
  float Wear,
  float Soot,
  float PaintPeel,
  float SubstrateHue,
  float Brightness)
{
  public int MarkingCode { get; init; }
  /// <summary>
  /// Each paint defaults to (0, 1, 1) when an instance is built directly rather than through
  /// Generate.
  /// </summary>
  public PositionDefinition PrimaryPaint { get; set; } = new PositionDefinition(0f, 1f, 1f);
  public PositionDefinition SecondaryPaint { get; set; } = new PositionDefinition(0f, 1f, 1f);
  public PositionDefinition TertiaryPaint { get; set; } = new PositionDefinition(0f, 1f, 1f);

  internal static ModelSurfaceAppearance Generate(MaterialVariationDefinition rules, int seed, string identity)
  {
    // All eight samples draw from this one object in the order written, so reordering them changes
    // which value each field receives.
    var random = VisualRandom.For(seed, identity, "material");
    return new ModelSurfaceAppearance(
      rules.Wear.Sample(random),
      rules.Soot.Sample(random),
      rules.PaintPeel.Sample(random),
      rules.SubstrateHue.Sample(random),
      rules.PaintBrightness.Sample(random))
    {
      PrimaryPaint = rules.PrimaryPaint.Sample(random),
      SecondaryPaint = rules.SecondaryPaint.Sample(random),
      TertiaryPaint = rules.TertiaryPaint.Sample(random)
    };
  }
}
