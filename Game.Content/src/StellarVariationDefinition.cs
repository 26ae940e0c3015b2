using System.Text;

namespace Game.Content;

/// <summary>
/// Weighted star-class chances used during generation; being a record, two instances compare equal
/// by these values.
/// </summary>
public sealed record StellarVariationDefinition : IContentDefinition
{
  private sealed record NoteBuilder
  {
    public required int NoteIndex { get; init; }

    public required int Octave { get; init; }

    public required float BaseScalarValue { get; init; }

    public required float ModifiedScalarValue { get; init; }
  }

  public required string Id { get; init; }

  public required int Version { get; init; }

  /// <summary>
  /// The power of the exponent to use to skew the class probability distribution.
  /// </summary>
  public float ProbabilitySkew { get; init; }

  /// <summary>
  /// The probability of instantiating a star belonging to (and descended from) each stellar class.
  /// </summary>
  public required IReadOnlyDictionary<string, float> ClassProbabilities { get; init; }

  /// <inheritdoc />
  public override string ToString()
  {
    StringBuilder builder = new();

    builder.AppendLine($"Stellar Variation Definition: {Id} ({Version})");
    builder.AppendLine($"Probability Skew: {ProbabilitySkew}");

    builder.AppendLine($"Class Probabilities ({ClassProbabilities.Count}):");

    // Entries are listed from most to least likely; ties keep no guaranteed order, and an empty
    // dictionary prints only the count header.
    foreach ((string id, float probability) in ClassProbabilities.OrderByDescending(pair => pair.Value))
    {
      AppendItem(builder, id, probability);
    }

    return builder.ToString();
  }

  private void AppendItem(StringBuilder builder, string id, float value)
  {
    // The raw value is printed as stored, before any skew is applied.
    builder.AppendLine($"- {id}: {value}");
  }
}
