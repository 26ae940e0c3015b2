/*
 * Defines the records for a mod manifest and a naming culture's lists of given, family and place
 * names; each required member must be set whenever an instance is created.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record ModManifest
{
  public required int SchemaVersion { get; init; }

  public required string Id { get; init; }

  public required int LoadOrder { get; init; }

  public required string[] Requires { get; init; }

  public required string[] Files { get; init; }
}

public sealed record NameCultureDefinition
{
  public required string Id { get; init; }

  public required string[] GivenNames { get; init; }

  /// <summary>
  /// Unlike the other lists, this is optional and settable, and it stays empty when not supplied.
  /// </summary>
  public string[] FeminineGivenNames { get; set; } = Array.Empty<string>();

  public required string[] FamilyNames { get; init; }

  public required string[] PlaceNames { get; init; }
}
