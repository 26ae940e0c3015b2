/*
 * Lists a campaign scene's objects; asteroid instances and dust are skipped by System.Text.Json
 * and start as empty arrays.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record MapSceneDefinition() : IContentDefinition
{
  public required string Id { get; init; }
  public required string CampaignId { get; init; }
  public required float PlanetDiameter { get; init; }
  /// <summary>
  /// Record equality compares this array by reference, not by contents.
  /// </summary>
  public required MapObjectDefinition[] Objects { get; init; }
  [JsonIgnore]
  public AsteroidInstanceDefinition[] Asteroids { get; set; } = [];
  [JsonIgnore]
  public AsteroidDustDefinition[] AsteroidDust { get; set; } = [];
  public DustVolumeDefinition[] DustVolumes { get; set; } = [];
}
