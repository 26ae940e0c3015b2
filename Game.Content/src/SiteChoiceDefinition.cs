/*
 * Immutable record for one site choice: text keys, a contact action and its possible outcomes.
 */
namespace Game.Content;

public sealed record SiteChoiceDefinition
{
    public required string Id { get; init; }
    public ContactAction ContactAction { get; init; }
    public required string NameKey { get; init; }
    public required string TextKey { get; init; }
    public required SiteOutcomeDefinition[] Outcomes { get; init; }
}
