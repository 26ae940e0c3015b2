/*
 * Holds the data for one object placed in a map scene: ids, text keys, role, model, placement,
 * size and optional links to other content. Members marked required must be given in an object
 * initializer, while the rest fall back to their defaults.
 */
namespace Game.Content;

public sealed record MapObjectDefinition() : IContentDefinition
{
  public required string Id { get; init; }
  public required string SystemId { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public required MapObjectRole Role { get; init; }
  public required string ModelId { get; init; }
  /// <summary>
  /// Null is the default for optional ids, here and below, as the callers test.
  /// </summary>
  public string? PlanetId { get; init; }
  public required PositionDefinition Offset { get; init; }
  public required PositionDefinition Rotation { get; init; }
  public required float Diameter { get; init; }
  public StellarAppearanceDefinition Stellar { get; init; }
  public OrbitDefinition Orbit { get; init; }

  public float? ClearanceRadius { get; init; }
  /// <summary>
  /// Color, Brightness, Opacity and BuildingNumber use set rather than init, so they stay writable
  /// after construction; they default to white at full strength.
  /// </summary>
  public ColorDefinition Color { get; set; } = new(1f, 1f, 1f);
  public float Brightness { get; set; } = 1f;
  public float Opacity { get; set; } = 1f;
  public int BuildingNumber { get; set; } = 1;
  public string? ConstructionModelId { get; init; }
  public bool AlignConstruction { get; init; }
  public string? BuildingId { get; init; }
  public string? StationFacilityId { get; init; }
  public string? ResourceId { get; init; }
  public int LandmarkStep { get; init; }
  public bool LandmarkCore { get; init; }
}
