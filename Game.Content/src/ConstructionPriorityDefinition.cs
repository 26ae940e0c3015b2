using System.Runtime.CompilerServices;
namespace Game.Content;

/// <summary>One named construction rule: an id and a language key for its label.</summary>
public sealed record ConstructionPriorityDefinition
{
    /// <summary>The identifier the rule is known by.</summary>
    public required string Id { get; init; }

    /// <summary>The language key of the label for this rule.</summary>
    public required string NameKey { get; init; }
}
