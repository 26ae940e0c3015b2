namespace Game.Content;

/// <summary>
/// The measured style of a ship's keelson: the medians of its segments and the gap ratio between
/// consecutive segments, pooled from every example of the ship. Other hulls judged against it have
/// to share the style within those ratios.
/// </summary>
internal sealed class KeelProfile
{
  private readonly float _breadth;
  private readonly float _height;
  private readonly float _linkLength;
  private readonly (float Minimum, float Maximum) _breadthRatio;
  private readonly (float Minimum, float Maximum) _heightRatio;

  internal KeelProfile(ShipSegmentExampleDefinition[] pool)
  {
    // Medians are taken per unit (each size divided by its example's Unit), so examples drawn at
    // different scales pool into one style.
    _breadth = Median(pool, segment => segment.HullBreadth);
    _height = Median(pool, segment => segment.HullHeight);
    // A segment shorter than 45% of the median length counts as a link. With a median length of 2,
    // anything under 0.9 units is a link.
    _linkLength = 0.45f * Median(pool, segment => segment.HullLength);
    _breadthRatio = NeighbourRatios(pool, segment => segment.HullBreadth, 0.55f, 1.8f);
    _heightRatio = NeighbourRatios(pool, segment => segment.HullHeight, 0.5f, 2f);
  }

  /// <summary>
  /// The bands are asymmetric: breadth may run 0.6–1.7 times the median and height 0.5–2.2 times
  /// the median.
  /// </summary>
  internal bool Typical(ShipSegmentExampleDefinition example, ShipSegmentDefinition segment) =>
    Within(segment.HullBreadth / example.Unit, _breadth, 0.6f, 1.7f)
    && Within(segment.HullHeight / example.Unit, _height, 0.5f, 2.2f);

  internal bool Compatible(
    ShipSegmentExampleDefinition previousExample,
    ShipSegmentDefinition previous,
    ShipSegmentExampleDefinition example,
    ShipSegmentDefinition segment)
  {
    return Within(
        segment.HullBreadth / example.Unit,
        previous.HullBreadth / previousExample.Unit,
        _breadthRatio.Minimum,
        _breadthRatio.Maximum)
      && Within(
        segment.HullHeight / example.Unit,
        previous.HullHeight / previousExample.Unit,
        _heightRatio.Minimum,
        _heightRatio.Maximum)
      && !(IsLink(previousExample, previous) && IsLink(example, segment));
  }

  private bool IsLink(ShipSegmentExampleDefinition example, ShipSegmentDefinition segment) =>
    segment.HullLength / example.Unit < _linkLength;

  /// <summary>
  /// A zero or negative reference accepts any value, so an empty pool (median 0) or a degenerate
  /// previous segment never rejects.
  /// </summary>
  private static bool Within(float value, float reference, float minimum, float maximum) =>
    reference <= 0f || value >= reference * minimum && value <= reference * maximum;

  private static float Median(ShipSegmentExampleDefinition[] pool, Func<ShipSegmentDefinition, float> measure)
  {
    var values = pool
      .SelectMany(example => example.Segments.Select(segment => measure(segment) / example.Unit))
      .OrderBy(value => value)
      .ToArray();
    // For an even count this takes the upper middle value. For 4 values it takes index 2. An empty
    // pool gives 0, which Within treats as "accept all".
    return values.Length == 0 ? 0f : values[values.Length / 2];
  }

  /// <summary>
  /// How much one hull differs from the next in a neighbouring segment, as the 25th to 75th
  /// percentile across every neighbouring pair in the pool, widened so that similar adjacent
  /// sizes always stay inside it.
  /// </summary>
  private static (float Minimum, float Maximum) NeighbourRatios(
    ShipSegmentExampleDefinition[] pool,
    Func<ShipSegmentDefinition, float> measure,
    float fallbackMinimum,
    float fallbackMaximum)
  {
    var ratios = new List<float>();
    foreach (var example in pool)
    {
      for (var index = 1; index < example.Segments.Length; index++)
      {
        var previous = measure(example.Segments[index - 1]);
        // Skipping zero or negative sizes avoids dividing by zero. Both sizes come from the same
        // example, so Unit cancels and is not applied here.
        if (previous <= 0f)
        {
          continue;
        }
        ratios.Add(measure(example.Segments[index]) / previous);
      }
    }
    // Fewer than 4 pairs cannot give meaningful quartiles, so the caller's fixed band is used.
    if (ratios.Count < 4)
    {
      return (fallbackMinimum, fallbackMaximum);
    }

    ratios.Sort();
    var lower = ratios[ratios.Count / 4];
    var upper = ratios[ratios.Count * 3 / 4];
    // The band always spans at least 0.8–1.25. Quartiles of 0.9 and 1.1 give (0.72, 1.375), and
    // quartiles of 1.0 and 1.0 give (0.8, 1.25).
    return (MathF.Min(0.8f, lower * 0.8f), MathF.Max(1.25f, upper * 1.25f));
  }
}
