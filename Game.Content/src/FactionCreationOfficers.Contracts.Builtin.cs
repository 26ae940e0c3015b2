namespace Game.Content;

/// <summary>
/// Неизменяемое описание роли офицера по его месту в раскладке офицеров.
/// </summary>
public sealed record FactionCreationOfficerRole
{
    /// <summary>
    /// Ключ описания роли офицера.
    /// </summary>
    public required string DescriptionKey { get; init; }

    /// <summary>
    /// Стоимость назначения офицера.
    /// </summary>
    public required int AppointmentCost { get; init; }

    /// <summary>
    /// Жалованье офицера за ход.
    /// </summary>
    public required int SalaryPerTurn { get; init; }

    /// <summary>
    /// Стартовый диапазон лояльности офицера.
    /// </summary>
    public required IntRangeDefinition StartingLoyalty { get; init; }

    /// <summary>
    /// Характеристики офицера как управляющего.
    /// </summary>
    public required GovernorAbilityDefinition Governor { get; init; }

    /// <summary>
    /// Необязательный набор предпочтений <see cref="PolicyPreferenceDefinition"/>; по умолчанию пустой массив.
    /// </summary>
    public PolicyPreferenceDefinition[] PolicyPreferences { get; set; } = [];

    /// <summary>
    /// Необязательная ссылка на предпочитаемую налоговую политику.
    /// </summary>
    public string? PreferredTaxId { get; init; }

    /// <summary>
    /// Необязательная ссылка на нелюбимую налоговую политику.
    /// </summary>
    public string? DislikedTaxId { get; init; }
}
