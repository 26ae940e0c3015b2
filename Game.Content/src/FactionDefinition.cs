namespace Game.Content;

/// <summary>Creates one faction and lists its known stations by their separate IDs.</summary>
public sealed record FactionDefinition(
    string Id,
    string NameKey,
    string? NamesKey,
    string DescriptionKey,
    float WallThicknessMultiplier,
    HeraldryDefinition? Heraldry,
    MemorialPoseDefinition? MemorialPose,
    FactionPaintDefinition? ShipPaint,
    FactionPaintDefinition? StationPaint,
    ColorDefinition Color,
    int FleetUpkeepPercent,
    int BuildingCostPercent,
    int FoundingCostPercent,
    int ResearchPercent,
    FactionDiplomacyDefinition? Diplomacy,
    string[]? StationIds,
    FactionShipChoices? ShipChoices,
    SpeciesUniformDefinition? SpeciesUniforms,
    FactionEventAliasDefinition? EventAliases,
    FactionTransportDefinition? GovernorTransport,
    FactionCreationDefenceWeights? CreationDefenceWeights,
    FactionPlayerBankruptcyDefinition? PlayerBankruptcy);
