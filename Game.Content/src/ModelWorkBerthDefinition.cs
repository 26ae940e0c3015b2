/*
 * Places a work berth by position, rotation and size; ModelWorkRules requires positive sizes and a
 * near-unit quaternion.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record ModelWorkBerthDefinition
{
  public required PositionDefinition Position { get; init; }

  public required QuaternionDefinition Rotation { get; init; }

  public required PositionDefinition Size { get; init; }
}
