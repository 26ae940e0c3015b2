namespace Game.Content;

/// <summary>Links a campaign to the solar system where it unfolds.</summary>
public sealed record StorySiteDefinition
{
    /// <summary>
    /// Records use value equality, so two sites with the same three ids compare equal and cannot be
    /// told apart in a set.
    /// </summary>
    public required string CampaignId { get; init; }
    public required string SystemId   { get; init; }
    public required string KindId     { get; init; }
}
