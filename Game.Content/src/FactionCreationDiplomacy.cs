namespace Game.Content;

/// <summary>
/// Carries a ready-made starting disposition. Expansion budgets, recurring
/// income, and ordinary war needs stay in the faction branches that consume
/// them; these numbers only price conduct toward an enemy.
/// </summary>
public sealed record FactionCreationDiplomacy
{
    /// <summary>Sets the first territory-offer percentage used when a friendly AI stops fighting.</summary>
    public required IntRangeDefinition PeacePaymentPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first one-time payment used when a friendly AI agrees to an alliance.</summary>
    public required IntRangeDefinition AlliancePayment
    {
        get;
        init;
    }

    /// <summary>Sets the lowest share of a target's strength that a new AI accepts for alliance recognition.</summary>
    public required IntRangeDefinition AllianceMinimumStrengthPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first alliance offer lifetime used by a new AI.</summary>
    public required IntRangeDefinition AllianceReachTurns
    {
        get;
        init;
    }

    /// <summary>Sets the first sale discount used when a friendly AI buys conquered land back.</summary>
    public required IntRangeDefinition TerritoryBuyingPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first sale premium used when a friendly AI sells away owned land.</summary>
    public required IntRangeDefinition TerritorySellingPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first value add-on per island bordering the target holding.</summary>
    public required IntRangeDefinition TerritoryNearbyPremiumPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first value add-on per island in the target province.</summary>
    public required IntRangeDefinition TerritoryProvincePremiumPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first value add-on per resource kind present on the target island.</summary>
    public required IntRangeDefinition TerritoryResourcePremiumPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first decision time for a private territory offer.</summary>
    public required IntRangeDefinition TerritoryReachTurns
    {
        get;
        init;
    }

    /// <summary>Sets the first recurring fee used when a hostile route becomes allied access.</summary>
    public required IntRangeDefinition AccessPayment
    {
        get;
        init;
    }

    /// <summary>Sets the first discount used when a friendly AI buys a material from a client.</summary>
    public required IntRangeDefinition MaterialBuyingPercent
    {
        get;
        init;
    }

    /// <summary>Sets the first premium used when a friendly AI sells a material to a client.</summary>
    public required IntRangeDefinition MaterialSellingPercent
    {
        get;
        init;
    }

    /// <summary>Samples this owner's starting exchange rates.</summary>
    internal FactionDiplomacyDefinition Sample(System.Random random)
    {
        // Each range is sampled separately from the same generator, so the owner's rates are
        // independent draws and the order of calls decides which values a given seed produces.
        return new()
        {
            PeacePaymentPercent = PeacePaymentPercent.Sample(random),
            AlliancePayment = AlliancePayment.Sample(random),
            AllianceMinimumStrengthPercent = AllianceMinimumStrengthPercent.Sample(random),
            AllianceReachTurns = AllianceReachTurns.Sample(random),
            TerritoryBuyingPercent = TerritoryBuyingPercent.Sample(random),
            TerritorySellingPercent = TerritorySellingPercent.Sample(random),
            TerritoryNearbyPremiumPercent = TerritoryNearbyPremiumPercent.Sample(random),
            TerritoryProvincePremiumPercent = TerritoryProvincePremiumPercent.Sample(random),
            TerritoryResourcePremiumPercent = TerritoryResourcePremiumPercent.Sample(random),
            TerritoryReachTurns = TerritoryReachTurns.Sample(random),
            AccessPayment = AccessPayment.Sample(random),
            MaterialBuyingPercent = MaterialBuyingPercent.Sample(random),
            MaterialSellingPercent = MaterialSellingPercent.Sample(random),
        };
    }

    /// <summary>Validates every price and overall value-add range before a faction is assembled.</summary>
    internal void Validate(string source)
    {
        // Validate applies fixed limits to each range, so the bounds below are the hard envelope
        // any faction JSON must stay within, whatever the template says.
        PeacePaymentPercent.Validate(
            source,
            "diplomacy.peacePaymentPercent",
            25,
            400);
        // Flat payments may be zero, meaning an alliance or access deal with no charge, up to one
        // million credits.
        AlliancePayment.Validate(
            source,
            "diplomacy.alliancePayment",
            0,
            1000000);
        // A zero minimum lets the AI recognise an ally of any strength, while 400 requires the
        // target to be four times as strong.
        AllianceMinimumStrengthPercent.Validate(
            source,
            "diplomacy.allianceMinimumStrengthPercent",
            0,
            400);
        // Reach turns start at 1 rather than 0, so every sampled offer stays open for at least one
        // turn.
        AllianceReachTurns.Validate(
            source,
            "diplomacy.allianceReachTurns",
            1,
            100);
        // Buying percentages stop at 100 and selling percentages start at 100, so a sampled buy
        // price never exceeds full value and a sampled sell price never falls below it.
        TerritoryBuyingPercent.Validate(
            source,
            "diplomacy.territoryBuyingPercent",
            1,
            100);
        TerritorySellingPercent.Validate(
            source,
            "diplomacy.territorySellingPercent",
            100,
            400);
        // The nearby premium is capped at 50 while the province and resource premiums allow up to
        // 100, so a bordering island adds at most half as much per island as a province island
        // does.
        TerritoryNearbyPremiumPercent.Validate(
            source,
            "diplomacy.territoryNearbyPremiumPercent",
            0,
            50);
        TerritoryProvincePremiumPercent.Validate(
            source,
            "diplomacy.territoryProvincePremiumPercent",
            0,
            100);
        TerritoryResourcePremiumPercent.Validate(
            source,
            "diplomacy.territoryResourcePremiumPercent",
            0,
            100);
        TerritoryReachTurns.Validate(
            source,
            "diplomacy.territoryReachTurns",
            1,
            100);
        AccessPayment.Validate(
            source,
            "diplomacy.accessPayment",
            0,
            1000000);
        // The material pair mirrors the territory pair: 1 to 100 for buying and 100 to 400 for
        // selling, so a friendly AI buying at 60 and selling at 150 would keep the 90-point
        // spread.
        MaterialBuyingPercent.Validate(
            source,
            "diplomacy.materialBuyingPercent",
            1,
            100);
        MaterialSellingPercent.Validate(
            source,
            "diplomacy.materialSellingPercent",
            100,
            400);
    }
}
