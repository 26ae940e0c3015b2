/*
 * Groups one identified, versioned set of generation definitions for stars, systems, planets,
 * environments, materials, assemblies, ships, fleet stations, asteroids and dust.
 */
namespace Game.Content;

public sealed record VisualGenerationDefinition : IContentDefinition
{
  public required string Id { get; init; }

  public required int Version { get; init; }

  public required StellarVariationDefinition Stars { get; init; }

  public required SystemCompositionDefinition Systems { get; init; }

  public required PlanetLayerVariationDefinition Planets { get; init; }
  
  public required EnvironmentVariationDefinition Environment { get; init; }
  
  public required MaterialVariationDefinition Materials { get; init; }
  
  public required AssemblyGrowthDefinition Assemblies { get; init; }
  
  /// <summary>
  /// Unlike the other members it can be set after construction, and an initializer that omits it
  /// still gets a freshly constructed default instance.
  /// </summary>
  public ShipCompositionDefinition Ships { get; set; } = new();
  
  /// <summary>
  /// This is the only member that is neither required nor defaulted, so it stays null when omitted
  /// and readers must handle that.
  /// </summary>
  public FleetStationGenerationDefinition? FleetStations { get; init; }

  public required AsteroidGenerationDefinition Asteroids { get; init; }
  
  public required DustVariationDefinition Dust { get; init; }
}
