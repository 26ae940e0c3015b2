/*
 * Describes one timed battle ability: an id, keys for its name and description, duration and
 * recharge in seconds, and six multipliers.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
namespace Game.Content;
public sealed record BattleAbilityDefinition : IContentDefinition
{
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required float DurationSeconds { get; init; }
  public required float RechargeSeconds { get; init; }
  /// <summary>
  /// Each multiplier defaults to 1, so an initializer may leave it out; unlike the required
  /// members, these have setters and can change after construction.
  /// </summary>
  public float DamageMultiplier { get; set; } = 1f;
  public float ReloadMultiplier { get; set; } = 1f;
  public float ShieldRegenMultiplier { get; set; } = 1f;
  public float SpeedMultiplier { get; set; } = 1f;
  public float DamageTakenMultiplier { get; set; } = 1f;
  public float TurnMultiplier { get; set; } = 1f;
}
