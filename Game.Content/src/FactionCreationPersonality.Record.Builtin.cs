namespace Game.Content;

/// <summary>
/// Неизменяемые диапазоны черт характера и порогов планирования, используемые при создании фракции.
/// </summary>
public sealed record FactionCreationPersonality
{
    /// <summary>
    /// Диапазон характеристики амбиций.
    /// </summary>
    public required IntRangeDefinition Ambition { get; init; }

    /// <summary>
    /// Диапазон характеристики торговли.
    /// </summary>
    public required IntRangeDefinition Commerce { get; init; }

    /// <summary>
    /// Диапазон характеристики смелости.
    /// </summary>
    public required IntRangeDefinition Boldness { get; init; }

    /// <summary>
    /// Диапазон характеристики гордости.
    /// </summary>
    public required IntRangeDefinition Pride { get; init; }

    /// <summary>
    /// Диапазон характеристики лояльности.
    /// </summary>
    public required IntRangeDefinition Loyalty { get; init; }

    /// <summary>
    /// Диапазон характеристики независимости.
    /// </summary>
    public required IntRangeDefinition Independence { get; init; }

    /// <summary>
    /// Диапазон характеристики терпения.
    /// </summary>
    public required IntRangeDefinition Patience { get; init; }

    /// <summary>
    /// Диапазон процента трения на границах.
    /// </summary>
    public required IntRangeDefinition BorderFrictionPercent { get; init; }

    /// <summary>
    /// Диапазон веса расширения фронтира.
    /// </summary>
    public required IntRangeDefinition FrontierExpansionWeight { get; init; }

    /// <summary>
    /// Диапазон числа ходов затяжной войны.
    /// </summary>
    public required IntRangeDefinition WarStalemateTurns { get; init; }

    /// <summary>
    /// Диапазон допустимых потерь в войне в процентах.
    /// </summary>
    public required IntRangeDefinition WarLossTolerancePercent { get; init; }

    /// <summary>
    /// Диапазон процента для смены стратегии.
    /// </summary>
    public required IntRangeDefinition StrategicChangePercent { get; init; }

    /// <summary>
    /// Диапазон процента содержания станций.
    /// </summary>
    public required IntRangeDefinition StationUpkeepPercent { get; init; }

    /// <summary>
    /// Диапазон процента флота для станций.
    /// </summary>
    public required IntRangeDefinition StationFleetPercent { get; init; }

    /// <summary>
    /// Диапазон числа ходов окупаемости станции.
    /// </summary>
    public required IntRangeDefinition StationPaybackTurns { get; init; }

    /// <summary>
    /// Диапазон числа тихих ходов перед постройкой станции.
    /// </summary>
    public required IntRangeDefinition StationQuietTurns { get; init; }

    /// <summary>
    /// Диапазон допустимых потерь снабжения в процентах.
    /// </summary>
    public required IntRangeDefinition SupplyLossTolerancePercent { get; init; }

    /// <summary>
    /// Диапазон шансов для штурма в процентах.
    /// </summary>
    public required IntRangeDefinition AssaultOddsPercent { get; init; }

    /// <summary>
    /// Диапазон шансов для отступления в процентах.
    /// </summary>
    public required IntRangeDefinition FallbackOddsPercent { get; init; }

    /// <summary>
    /// Диапазон процента полного восстановления.
    /// </summary>
    public required IntRangeDefinition RecoveryFullPercent { get; init; }

    /// <summary>
    /// Необязательный диапазон процента веса плана.
    /// </summary>
    public IntRangeDefinition PlanWeightPercent { get; init; }
}
