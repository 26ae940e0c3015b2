/*
 * Content records describing a demonstration showcase and one starting force entry. Required
 * members must be supplied in an object initializer. As records, they compare by value, though
 * array members compare by reference.
 */
namespace Game.Content;

/// <summary>Configuration for the demonstration showcase.</summary>
public sealed record DemoShowcaseDefinition
{
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public required string CampaignId { get; init; }
    public int? Seed { get; init; }
    public required string AttackerFactionId { get; init; }
    public required string DefenderFactionId { get; init; }
    public string? TargetSystemId { get; init; }
    public required int LeadCards { get; init; }
    public required int SupportCards { get; init; }
    public float OpeningCameraSeconds { get; init; }
    /// <summary>
    /// Unlike the other members, this has a public setter, so it can be replaced after
    /// construction. It starts as an empty array rather than null.
    /// </summary>
    public string[] SkirmishModeIds { get; set; } = [];
    public string? SkirmishMapSizeId { get; init; }
}

/// <summary>One starting force entry.</summary>
public sealed record DeploymentDefinition
{
    public required string SquadronId { get; init; }
    public required int Side { get; init; }
    public required int Count { get; init; }
    public required PositionDefinition Position { get; init; }
    public required PositionDefinition SquadronOffset { get; init; }
}
