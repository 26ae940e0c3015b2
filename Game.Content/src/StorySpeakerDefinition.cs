/*
 * Describes one speaker as data: the name, title and voice are required, while the faction, wants,
 * names and portrait are left null when absent.
 */
namespace Game.Content;

/// <summary>A character (current or historical) tied to a faction.</summary>
public sealed record StorySpeakerDefinition : IContentDefinition
{
    public required string  Id            { get; init; }
    public required string  NameKey       { get; init; }
    public required string  TitleKey      { get; init; }
    public string?          FactionId     { get; init; }
    /// <summary>
    /// False unless set, and stored separately from FactionId, which may be null.
    /// </summary>
    public bool             LeadsFaction  { get; init; }
    public string?          WantsKey      { get; init; }
    public string?          NamesKey      { get; init; }
    public string?          PortraitSprite{ get; init; }
    public required string  VoiceId       { get; init; }
}
