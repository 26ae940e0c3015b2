/*
 * Holds one character's content values as a sealed record whose required members must be set when
 * it is created. Optional portrait and tax ids may be null, and Candidate defaults to true.
 */
namespace Game.Content;

/// <summary>Values from Data/Characters.json. They become current figures only after appointment.</summary>
public sealed record CharacterDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public required string FactionId { get; init; }
    public string? PortraitSprite { get; init; }
    public required int AppointmentCost { get; init; }
    public required int SalaryPerTurn { get; init; }
    public required int StartingLoyalty { get; init; }
    public required GovernorAbilityDefinition Governor { get; init; }
    /// <summary>
    /// Unlike the other members, this can be reassigned after creation; it starts as an empty array
    /// rather than null.
    /// </summary>
    public PolicyPreferenceDefinition[] PolicyPreferences { get; set; } = [];
    public string? PreferredTaxId { get; init; }
    public string? DislikedTaxId { get; init; }
    public bool Candidate { get; init; } = true;
}
