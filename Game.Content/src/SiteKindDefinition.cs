/*
 * Record describing a kind of site: text and lore keys, category, weight, placement, turn range,
 * risk, crisis flag and optional contact.
 */
namespace Game.Content;

public sealed record SiteKindDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required string LoreEntryId { get; init; }
    public required string CategoryId { get; init; }
    public required int Weight { get; init; }
    public required SitePlacementDefinition Placement { get; init; }
    public required IntRangeDefinition Turns { get; init; }
    public required SiteRisk Risk { get; init; }
    public IntRangeDefinition AppearTurn { get; init; }
    public bool CrisisSignal { get; init; }
    public ContactDefinition Contact { get; init; }
    /// <summary>
    /// These two stay settable after init and default to empty arrays, so kinds without outcomes or
    /// choices get empty arrays, not null.
    /// </summary>
    public SiteOutcomeDefinition[] Outcomes { get; set; } = [];
    public SiteChoiceDefinition[] Choices { get; set; } = [];
}
