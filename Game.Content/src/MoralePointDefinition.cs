/*
 * Pairs an At value with a Value, and JSON must supply both.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record MoralePointDefinition(
  [property: JsonRequired] float At,
  [property: JsonRequired] float Value);
