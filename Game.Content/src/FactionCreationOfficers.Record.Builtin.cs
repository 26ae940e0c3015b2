namespace Game.Content;

/// <summary>
/// Офицерская раскладка фракции: имена, портреты и роли по местам.
/// </summary>
public sealed record FactionCreationOfficers
{
    /// <summary>
    /// Число офицеров.
    /// </summary>
    public required int Count { get; init; }

    /// <summary>
    /// Имена офицеров, используемые по умолчанию.
    /// </summary>
    public required string[] GivenNames { get; init; }

    /// <summary>
    /// Фамилии офицеров.
    /// </summary>
    public required string[] FamilyNames { get; init; }

    /// <summary>
    /// Спрайты портретов, используемые по умолчанию.
    /// </summary>
    public required string[] PortraitSprites { get; init; }

    /// <summary>
    /// Необязательные женские имена; по умолчанию пустой массив.
    /// </summary>
    public string[] FeminineGivenNames { get; set; } = [];

    /// <summary>
    /// Необязательные спрайты женских портретов; по умолчанию пустой массив.
    /// </summary>
    public string[] FemininePortraitSprites { get; set; } = [];

    /// <summary>
    /// Роли офицеров по их местам в раскладке.
    /// </summary>
    public required FactionCreationOfficerRole[] Roles { get; init; }
}
