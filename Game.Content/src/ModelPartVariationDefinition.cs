/*
 * Immutable group id and anchor, plus settable minimum scale and presence, both defaulting to 1.
 */
namespace Game.Content;

public sealed record ModelPartVariationDefinition
{
    public required string GroupId { get; init; }

    public required PositionDefinition Anchor { get; init; }

    public float MinimumScale { get; set; } = 1;

    public float Presence { get; set; } = 1;
}
