namespace Game.Content;

/// <summary>One research in the research tree.</summary>
public sealed record ResearchDefinition : IContentDefinition
{
    /// <summary>The research's key.</summary>
    public required string Id { get; init; }
    /// <summary>Its name, in the text table.</summary>
    public required string NameKey { get; init; }
    /// <summary>Its description, in the text table.</summary>
    public required string DescriptionKey { get; init; }

    /// <summary>The field it belongs to.</summary>
    public required string FieldId { get; init; }
    /// <summary>Its tier within the tree.</summary>
    public required int Tier { get; init; }
    /// <summary>Its cost, in percent of its tier's price; <i>100</i> by default.</summary>
    public int CostPercent { get; set; } = 100;

    /// <summary>Whether it can be researched again.</summary>
    public bool Repeatable { get; init; }
    /// <summary>Its draw weight; <i>100</i> by default.</summary>
    public int Weight { get; set; } = 100;
    /// <summary>Whether it is rare.</summary>
    public bool Rare { get; init; }

    /// <summary>The faction ids it is open to; empty where every faction's.</summary>
    public string[] FactionIds { get; set; } = [];
    /// <summary>Whether only a doctrine opens it.</summary>
    public bool DoctrineOnly { get; init; }
    /// <summary>The researches it requires.</summary>
    public string[] PrerequisiteIds { get; set; } = [];

    /// <summary>The effects it grants.</summary>
    public EffectDefinition[] Effects { get; set; } = [];
    /// <summary>Its weight definitions.</summary>
    public ResearchWeightDefinition[] Weights { get; set; } = [];

    /// <summary>Its breakthrough condition, if any.</summary>
    public ResearchBreakthroughDefinition? Breakthrough { get; init; }

    /// <summary>Whether no faction is shut out for it.</summary>
    public bool OpenToAll => FactionIds.Length == 0 && !DoctrineOnly;
    /// <summary>Whether it is open to the faction.</summary>
    public bool OpenTo(string factionId) => OpenToAll || FactionIds.AsSpan().Contains(factionId);
}
