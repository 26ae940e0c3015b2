namespace Game.Content;

/// <summary>
/// One weighted personality trait or ethic for government forms and empire names.
/// </summary>
public sealed record GovernmentLeaningDefinition
{
    /// <summary>Weighted faction personality or ethic.</summary>
    public required FactionPersonalityAxis Trait { get; init; }
    /// <summary>Amount from -10 to 10.</summary>
    public required int Weight { get; init; }
}
