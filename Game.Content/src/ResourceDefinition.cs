namespace Game.Content;

/// <summary>Authored abstract resource; localized and loaded from JSON.</summary>
public sealed record ResourceDefinition : IContentDefinition
{
    /// <summary>Stable authored id.</summary>
    public required string Id { get; init; }

    /// <summary>Localization key.</summary>
    public required string NameKey { get; init; }

    /// <summary>Presentation-only atlas frame, for example <c>sprite-resource-food</c>.</summary>
    public string? IconSprite { get; init; }

    /// <summary>Initial stock before district support is added.</summary>
    public int StartingAmount { get; init; }

    /// <summary>Per-faction storage cap in whole units.</summary>
    public int StorageLimit { get; set; } = 10000;

    /// <summary>First one-close preset bundle.</summary>
    public int TradeBatch { get; set; } = 20;

    /// <summary>Price for one unit; indicative empire/follower value.</summary>
    public int TradeUnitPrice { get; set; } = 10;

    /// <summary>Council stock the AI keeps untouched.</summary>
    public int TradeReserve { get; set; } = 60;
}

/// <summary>One authored resource input or output.</summary>
public sealed record ResourceAmountDefinition
{
    /// <summary>Authored resource id.</summary>
    public required string ResourceId { get; init; }

    /// <summary>Whole positive units.</summary>
    public required int Amount { get; init; }
}
