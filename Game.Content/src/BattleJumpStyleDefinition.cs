/*
 * Holds the game-wide look of the jump-drive window: colour, proportions, spiral turns, pulse rate
 * and rift segment count. Validate hands the colour and float range checks to BattleEffectRules
 * and checks the segment count itself, throwing InvalidDataException when a value is out of range.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Game.Content;

/// <summary>Game-wide appearance of the jump-drive window.</summary>
public sealed record BattleJumpStyleDefinition
{
  /// <summary>
  /// `with` expressions copy through this constructor, so a new property must also be added here or
  /// copies will lose it.
  /// </summary>
  [SetsRequiredMembers]
  private BattleJumpStyleDefinition(BattleJumpStyleDefinition original)
  {
    Color = original.Color;
    WindowAspect = original.WindowAspect;
    RadiusScale = original.RadiusScale;
    LengthScale = original.LengthScale;
    SpiralTurns = original.SpiralTurns;
    PulseRate = original.PulseRate;
    RiftSegments = original.RiftSegments;
  }

  public BattleJumpStyleDefinition()
  {
  }

  public required ColorDefinition Color { get; init; }
  public required float WindowAspect { get; init; }
  public required float RadiusScale { get; init; }
  public required float LengthScale { get; init; }
  public required float SpiralTurns { get; init; }
  public required float PulseRate { get; init; }
  public required int RiftSegments { get; init; }

  internal void Validate(string source)
  {
    BattleEffectRules.Color(Color, 8, source, "color");
    BattleEffectRules.Number(WindowAspect, .25f, 4, source, "windowAspect");
    BattleEffectRules.Number(RadiusScale, .25f, 3, source, "radiusScale");
    BattleEffectRules.Number(LengthScale, .25f, 3, source, "lengthScale");
    // This is the only float range here that takes negative values, from -4 to 4.
    BattleEffectRules.Number(SpiralTurns, -4, 4, source, "spiralTurns");
    BattleEffectRules.Number(PulseRate, .25f, 8, source, "pulseRate");
    // Both ends are inclusive, so 8 and 48 pass.
    if (RiftSegments is < 8 or > 48)
      throw new InvalidDataException(source + ": riftSegments must be 8–48.");
  }
}
