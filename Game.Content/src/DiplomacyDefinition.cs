namespace Game.Content;

/// <summary>Diplomacy limits and offer settings for one content pack.</summary>
public sealed record DiplomacyDefinition
{
    /// <summary>War score settings.</summary>
    public WarScoreDefinition WarScore { get; set; } = new();

    /// <summary>Diplomatic offer settings.</summary>
    public DiplomaticOfferDefinition Offers { get; set; } = new();

    /// <summary>Vassal settings.</summary>
    public VassalDefinition Vassals { get; set; } = new();

    /// <summary>Optional access color.</summary>
    public ColorDefinition? AccessColor { get; init; }

    /// <summary>Strength of the access light.</summary>
    public float AccessLightStrength { get; set; } = 0.85f;

    /// <summary>Whether campaigns begin at war.</summary>
    public bool StartAtWar { get; set; } = true;

    /// <summary>
    /// Percent members hold whole-number percents, so 75 means 75 percent. Nothing here checks
    /// their ranges or that the minimum stays below the maximum.
    /// </summary>
    public int PeaceConcessionStrengthPercent { get; set; } = 75;
    public int PeacePayment { get; set; } = 600;
    public int MinimumPeacePaymentPercent { get; set; } = 25;
    public int MaximumPeacePaymentPercent { get; set; } = 400;
    public int TradeIncomePercent { get; set; } = 10;
    public int TruceTurns { get; set; } = 5;
    /// <summary>
    /// The digit separator is only for readability; the value is 1000.
    /// </summary>
    public int TerritoryBaseValue { get; set; } = 1_000;
    public int TerritoryIncomeTurns { get; set; } = 8;
    public int ForeignReplacementFeePercent { get; set; } = 25;
}

/// <summary>Timing and size rules for diplomatic offers.</summary>
public sealed record DiplomaticOfferDefinition
{
    /// <summary>
    /// These defaults are fixed turn and unit counts, and none of them are validated here.
    /// </summary>
    public int FirstTurn { get; set; } = 3;
    public int LifetimeTurns { get; set; } = 3;
    public int RepeatDelayTurns { get; set; } = 8;
    public int MaximumResourceUnits { get; set; } = 20;
}
