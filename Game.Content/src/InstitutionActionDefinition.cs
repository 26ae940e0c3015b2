namespace Game.Content;

/// <summary>A bounded civic effect authored on a government's integer budget.</summary>
public sealed record InstitutionActionDefinition
{
    /// <summary>
    /// The cost is a whole number, taken from the government's integer budget.
    /// </summary>
    public required int PointsCost { get; init; }

    public required GovernmentActionDefinition Effect { get; init; }

    /// <summary>
    /// Defaults to an empty array, so an action authored without leanings never holds null.
    /// </summary>
    public GovernmentLeaningDefinition[] Leanings { get; set; } = [];
}
