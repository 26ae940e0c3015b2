namespace Game.Content;

/// <summary>Gives every diplomatic recourse one score coefficient and the common conversion rate.</summary>
public sealed record WarScoreDefinition
{
    /// <summary>Gets the maximum score that battles may accumulate.</summary>
    public int MaximumBattleScore { get; set; } = 40;

    /// <summary>Gets the score from one won battle.</summary>
    public int BattleVictoryScore { get; set; } = 5;

    /// <summary>Gets the war score paid by a negotiation.</summary>
    public int NegotiationScore { get; set; } = 25;

    /// <summary>Gets the war score paid by surrender.</summary>
    public int SurrenderScore { get; set; } = 80;

    /// <summary>Gets the credits exchanged per point.</summary>
    public int CreditsPerPoint { get; set; } = 30;
}
