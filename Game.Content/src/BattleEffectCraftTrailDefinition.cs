/*
 * Describes how a trail behind an active craft is drawn: texture, color, duration, point count,
 * width and opacity. It passes each value to a BattleEffectRules check.
 */
namespace Game.Content {
  /// <summary>Reusable trail statistics for an active craft.</summary>
  public sealed record BattleEffectCraftTrailDefinition {
    public required string TextureId { get; init; }

    public required ColorDefinition Color { get; init; }

    public required float Seconds { get; init; }

    public required int Points { get; init; }

    public required float Width { get; init; }

    public required float Opacity { get; init; }

    /// <summary>
    /// Each field goes to its own BattleEffectRules check with fixed bounds and a craftTrails key,
    /// so a report can name both the source and the field; Points alone uses the whole-number
    /// check, bounded 2 to 32.
    /// </summary>
    internal void Validate(ContentCatalog content, string source) {
      BattleEffectRules.Texture(content, TextureId, source, "craftTrails.textureId");
      BattleEffectRules.Color(Color, 8.0f, source, "craftTrails.color");
      BattleEffectRules.Number(Seconds, 0.1f, 20.0f, source, "craftTrails.seconds");
      BattleEffectRules.Whole(Points, 2, 32, source, "craftTrails.points");
      BattleEffectRules.Number(Width, 0.01f, 5.0f, source, "craftTrails.width");
      BattleEffectRules.Number(Opacity, 0.0f, 1.0f, source, "craftTrails.opacity");
    }
  }
}
