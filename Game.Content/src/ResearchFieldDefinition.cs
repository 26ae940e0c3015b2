namespace Game.Content;

/// <summary>One field of knowledge: a branch of the research tree.</summary>
public sealed record ResearchFieldDefinition
{
    /// <summary>The field's key.</summary>
    public required string Id { get; init; }
    /// <summary>Its name; the tree's heading.</summary>
    public required string NameKey { get; init; }
    /// <summary>Its description, in the text table.</summary>
    public required string DescriptionKey { get; init; }
    /// <summary>The sprite it is shown by.</summary>
    public string? IconSprite { get; init; }
}
