namespace Game.Content
{
    /// <summary>
    /// The planet ids and cue ids of a campaign's planet cues.
    /// </summary>
    public sealed record CampaignPlanetCuesDefinition
    {
        /// <summary>
        /// Planet ids and cue ids are listed in separate arrays.
        /// </summary>
        public required string[] PlanetIds { get; init; }

        public required string[] CueIds { get; init; }
    }
}
