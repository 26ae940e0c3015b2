namespace Game.Content;

/// <summary>
///     The victory settings a New Game setup chooses, one per casus belli in the campaign's victory
///     definition.
/// </summary>
public sealed record VictorySettings
{
    /// <summary>Whether development wins the campaign.</summary>
    public bool Development { get; set; } = true;

    /// <summary>Whether diplomacy wins the campaign.</summary>
    public bool Diplomacy { get; set; } = true;

    /// <summary>Whether territory wins the campaign.</summary>
    public bool Territory { get; set; } = true;

    /// <summary>Whether research wins the campaign.</summary>
    public bool Research { get; set; } = true;

    /// <summary>
    ///     The victory target, as a percent, applied over the definition's own enabled targets
    ///     through <see cref="VictorySetup.Apply" />; <c>100</c> leaves them as the definition has
    ///     them.
    /// </summary>
    public int TargetPercent { get; set; } = 100;
}
