/*
 * Declares immutable records for ship segments, their parts and engines, example measurements and
 * a three-component position. It also declares a System.Text.Json source-generation context that
 * emits serialization metadata at compile time for object arrays and arrays of the listed
 * definition and fingerprint types.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record PositionDefinition(float X, float Y, float Z);

[JsonSerializable(typeof(object[]))]
[JsonSerializable(typeof(VisualGenerationDefinition[]))]
[JsonSerializable(typeof(PlanetDefinition[]))]
[JsonSerializable(typeof(MapSceneDefinition[]))]
[JsonSerializable(typeof(ModelDefinition[]))]
[JsonSerializable(typeof(TextureFingerprint[]))]
[JsonSerializable(typeof(ModelModuleDefinition[]))]
[JsonSerializable(typeof(ShipKitDefinition[]))]
[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
[JsonSerializable(typeof(FactionDesignFingerprint[]))]
internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext;

/// <summary>
/// Every property is required, so an object initializer that omits any of them fails to compile;
/// record equality compares Parts by array reference, not element by element.
/// </summary>
public sealed record ShipSegmentDefinition
{
    public required string Role { get; init; }
    public required float HullLength { get; init; }
    public required float HullBreadth { get; init; }
    public required float HullHeight { get; init; }
    public required float AnchorOffsetY { get; init; }
    public required float ForeJoin { get; init; }
    public required float AftJoin { get; init; }
    public required ShipSegmentPartDefinition[] Parts { get; init; }
}

public sealed record ShipSegmentMeasureDefinition(float Length, float Breadth, float Height);

public sealed record ShipSegmentPartDefinition(
    PositionDefinition Size,
    PositionDefinition Offset,
    string Role,
    string ModuleId,
    string JointState);

public sealed record ShipSegmentEngineDefinition
{
    public required PositionDefinition Offset { get; init; }
    public required PositionDefinition Size { get; init; }
    public required string ModuleId { get; init; }
    /// <summary>
    /// Not required, so it defaults to false when an initializer leaves it out.
    /// </summary>
    public bool Housing { get; init; }
}

public sealed record ShipSegmentExampleDefinition
{
    public required string Source { get; init; }
    public required float Unit { get; init; }
    public required int PartCount { get; init; }
    public required float Length { get; init; }
    public required float Breadth { get; init; }
    public required float Height { get; init; }
    public required ShipSegmentMeasureDefinition Measures { get; init; }
    /// <summary>
    /// Segments is an array, so two examples holding equal segments in different arrays are not
    /// equal records.
    /// </summary>
    public required ShipSegmentDefinition[] Segments { get; init; }
}
