/*
 * Declares the records that describe a landmark family, its placement and its structure, and
 * builds the structure's map objects. For each campaign system that names a landmark, the
 * generator places one core piece at a seeded spot around the system. Satellite pieces are then
 * laid out around it in one of three shapes. Each piece is tagged with a step of the landmark's
 * interior chain, and Steps takes the chain length from the highest tier of any building that
 * requires the landmark.
 */
namespace Game.Content;

/// <summary>One landmark family procedural universes can place at most once.</summary>
public sealed record LandmarkDefinition : IContentDefinition
{
  public required string Id { get; init; }
  public required string NameKey { get; init; }
  public required string DescriptionKey { get; init; }
  public string IconSprite { get; init; } = null!;
  /// <summary>Used when a gate pool has more landmark families than one map can contain.</summary>
  public int Weight { get; set; } = 100;

  public required LandmarkPlacementDefinition Placement { get; init; }
  public required LandmarkStructureDefinition Structure { get; init; }
  /// <summary>
  /// Grand-strategy value for taking the site, added as given when a faction decides what it wants — a site its
  /// interior can already host is worth half as much, so presence and core status dominate. Woven spaces read
  /// their values from the Landmarks.aim table instead; this stays for a mod that ships none.
  /// </summary>
  public int WarAimValue { get; set; } = 200;
}

public sealed record LandmarkPlacementDefinition
{
  public string[] PlanetKindIds { get; set; } = Array.Empty<string>();
  public string[] FeatureIds { get; set; } = Array.Empty<string>();
  public IntRangeDefinition StartDistancePercent { get; set; } = new(20, 100);
  public string SiteCategoryId { get; init; } = null!;
}

public sealed record LandmarkStructureDefinition
{
  public required string[] ModelIds { get; init; }
  public required IntRangeDefinition Pieces { get; init; }
  public required float Diameter { get; init; }
  public ColorDefinition Color { get; set; } = new(0.95f, 0.78f, 0.42f);
}

/// <summary>Generated artifact structure and its interior chain.</summary>
internal static class LandmarkStructureGeneration
{
  internal static void Add(ContentCatalog content, CampaignDefinition campaign,
    VisualGenerationDefinition visual, int seed, List<MapObjectDefinition> objects)
  {
    foreach (var system in campaign.Systems)
    {
      if (system.LandmarkId is not { } landmarkId)
      {
        continue;
      }

      var landmark = content.Landmarks[landmarkId];
      var structure = landmark.Structure;
      // The number of chain steps that the satellite pieces are spread across when LandmarkStep is
      // assigned below.
      var steps = Steps(content, landmarkId);
      // Seeded by system id and a fixed purpose string, so the same seed and system always give
      // the same layout. The order of the draws below matters, because each draw shifts every
      // later value.
      var random = VisualRandom.For(seed, system.Id, "landmark-structure");
      var pieces = structure.Pieces.Sample(random);
      // Picks the layout used by Place: 0 is a ring, 1 is a line with pieces on alternating sides,
      // and anything else is a random scatter.
      var shape = random.Next(3);
      var radius = structure.Diameter / 2f;
      var direction = random.NextSingle() * MathF.Tau;
      // Adding the radius pushes the center out past the sampled distance, so pieces spread up to
      // about one radius around it stay clear of the origin.
      var distance = visual.Systems.StructureDistance.Sample(random) + radius;
      var center = new System.Numerics.Vector3(
        Engine.Math.DetMath.Cos(direction) * distance,
        0f,
        Engine.Math.DetMath.Sin(direction) * distance);
      // Pitch and roll stay within about ±0.35 radians, tilting the whole shape. It is applied
      // only to the satellite offsets.
      var orientation = Engine.Math.DetMath.YawPitchRoll(
        random.NextSingle() * MathF.Tau,
        (random.NextSingle() - 0.5f) * 0.7f,
        (random.NextSingle() - 0.5f) * 0.7f);
      for (var piece = 0; piece < pieces; piece++)
      {
        // Piece 0 is the core: it sits at the center and is scaled to 0.4–0.6 of the diameter,
        // against 0.12–0.28 for satellites.
        var core = piece == 0;
        var offset = core ? System.Numerics.Vector3.Zero
          : System.Numerics.Vector3.Transform(Place(shape, piece, pieces, radius, random), orientation);
        var scale = core ? 0.4f + random.NextSingle() * 0.2f : 0.12f + random.NextSingle() * 0.16f;
        objects.Add(new MapObjectDefinition
        {
          Id = system.Id + ".landmark-structure-" + piece,
          SystemId = system.Id,
          Role = MapObjectRole.Landmark,
          ModelId = structure.ModelIds[random.Next(structure.ModelIds.Length)],
          NameKey = landmark.NameKey,
          DescriptionKey = landmark.DescriptionKey,
          Offset = new PositionDefinition(center.X + offset.X, center.Y + offset.Y, center.Z + offset.Z),
          Rotation = new PositionDefinition((random.NextSingle() - 0.5f) * 0.6f, random.NextSingle() * MathF.Tau, (random.NextSingle() - 0.5f) * 0.6f),
          Diameter = structure.Diameter * scale,
          LandmarkStep = core || pieces == 1
            ? 1
            : 1 + (piece - 1) * steps / (pieces - 1),
          LandmarkCore = core
        });
      }
    }
  }

  /// <summary>
  /// Starts at 1, so a landmark that no building requires still has one step.
  /// </summary>
  internal static int Steps(ContentCatalog content, string landmarkId)
  {
    var steps = 1;
    foreach (var building in content.Buildings.Entries)
    {
      if (building.Definition.RequiredLandmarkId == landmarkId)
      {
        steps = Math.Max(steps, BuildingChainRules.Tier(content, building.Definition));
      }
    }
    return steps;
  }

  /// <summary>
  /// Returns an offset relative to the center, before rotation. The vertical jitter is at most ±6%
  /// of the radius.
  /// </summary>
  private static System.Numerics.Vector3 Place(int shape, int piece, int pieces, float radius, Random random)
  {
    var vertical = (random.NextSingle() - 0.5f) * radius * 0.12f;
    switch (shape)
    {
      case 0:
        {
          // The satellites, pieces − 1 of them, share a full turn; for example 4 satellites sit a
          // quarter turn apart, each jittered by up to ±0.1 radians.
          var direction = (piece - 1) * MathF.Tau / Math.Max(1, pieces - 1)
            + (random.NextSingle() - 0.5f) * 0.2f;
          var distance = radius * (0.8f + random.NextSingle() * 0.2f);
          return new System.Numerics.Vector3(
            Engine.Math.DetMath.Cos(direction) * distance,
            vertical,
            Engine.Math.DetMath.Sin(direction) * distance);
        }
      case 1:
        {
          // Pairs the pieces as 1,2 → 1 and 3,4 → 2, with odd pieces on +x and even ones on −x.
          // With 5 pieces, pieces 1 and 2 sit at 0.25 + 0.75·1/2.5 = 0.55 radius, and pieces 3 and
          // 4 at 0.85 radius.
          var step = (piece + 1) / 2;
          var distance = radius * (0.25f + 0.75f * step / MathF.Max(1f, pieces / 2f));
          return new System.Numerics.Vector3(
            distance * (piece % 2 == 0 ? -1f : 1f),
            vertical,
            (random.NextSingle() - 0.5f) * radius * 0.2f);
        }
      default:
        {
          var direction = random.NextSingle() * MathF.Tau;
          // The square root spreads points evenly by area over the ring from 0.35 to 1 radius. The
          // vertical jitter is tripled here.
          var distance = radius * (0.35f + 0.65f * MathF.Sqrt(random.NextSingle()));
          return new System.Numerics.Vector3(
            Engine.Math.DetMath.Cos(direction) * distance,
            vertical * 3f,
            Engine.Math.DetMath.Sin(direction) * distance);
        }
    }
  }
}
