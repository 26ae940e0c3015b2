namespace Game.Content;

/// <summary>One site category as the map receives it: how to sign it and how to draw it.</summary>
public sealed record SiteCategoryDefinition
{
    /// <summary>Catalogue identifier.</summary>
    public required string Id { get; init; }

    /// <summary>Culture-file key for the category's name ("Traders", "Settler outposts").</summary>
    public required string NameKey { get; init; }

    /// <summary>The icon drawn for the category.</summary>
    public required string Icon { get; init; }

    /// <summary>How sites of the category are signed on the map.</summary>
    public required SiteSign Sign { get; init; }

    /// <summary>The colour the category is drawn in.</summary>
    public required ColorDefinition Color { get; init; }
}
