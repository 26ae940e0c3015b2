namespace Game.Content;

/// <summary>
/// Describes one limited action of a government form.
/// </summary>
public sealed record GovernmentActionDefinition
{
    /// <summary>Text showing the action name.</summary>
    public required string NameKey { get; init; }
    /// <summary>Text explaining what the action does.</summary>
    public required string DescriptionKey { get; init; }
    /// <summary>Fixed credits paid from the empire treasury.</summary>
    public int CreditsCost { get; init; }
    /// <summary>Credits gained for each settlement.</summary>
    public int CreditsPerSettlement { get; init; }
    /// <summary>Court stability change.</summary>
    public int StabilityChange { get; init; }
    /// <summary>Settlement growth change.</summary>
    public int GrowthChange { get; init; }
    /// <summary>Settlement loyalty change.</summary>
    public int LoyaltyChange { get; init; }
    /// <summary>Research turns granted.</summary>
    public int ResearchTurns { get; init; }
    /// <summary>Required wait after this action is used.</summary>
    public required int CooldownTurns { get; init; }
}
