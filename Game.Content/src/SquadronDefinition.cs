using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>A crewed wing placed in battle.</summary>
public sealed record SquadronDefinition : IContentDefinition
{
    /// <summary>Unique identifier.</summary>
    [JsonRequired] public required string Id { get; init; }

    /// <summary>Text key for the squadron's visible name.</summary>
    [JsonRequired] public required string NameKey { get; init; }

    /// <summary>Ship definition each child uses as its template.</summary>
    [JsonRequired] public required string ShipId { get; init; }

    /// <summary>Number of children a unit summons.</summary>
    [JsonRequired] public required int ShipCount { get; init; }

    /// <summary>How many children of <see cref="ShipCount"/> enter battle.</summary>
    [JsonRequired] public required int BattleShipCount { get; init; }

    /// <summary>Random per-battle override of <see cref="BattleShipCount"/>, rolled between Minimum and Maximum. Leave null for that number as authored.</summary>
    public IntRangeDefinition? BattleShipRange { get; init; }

    /// <summary>Scale for the battle ship count; 1 by default.</summary>
    public int BattleShipScale { get; set; } = 1;

    /// <summary>Ships per row in the spawn formation; the wing spawns at most this wide.</summary>
    [JsonRequired] public required int ShipsPerRow { get; init; }

    /// <summary>Lateral and vertical spacing between ships in meters, and the rank spacing behind the leader.</summary>
    [JsonRequired] public required float SpacingMeters { get; init; }
}
