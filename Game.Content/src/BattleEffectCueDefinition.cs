/*
 * Describes one reusable audio cue by id, path, gain and kind; pitch variation and copy limit stay
 * null unless set.
 */
namespace Game.Content {
  /// <summary>Reusable audio cue.</summary>
  public sealed record BattleEffectCueDefinition {
    public required string Id { get; init; }

    public required string Path { get; init; }

    public required float Gain { get; init; }

    public required string Kind { get; init; }

    public float? PitchVariation { get; init; }

    public int? MaximumCopies { get; init; }
  }
}
