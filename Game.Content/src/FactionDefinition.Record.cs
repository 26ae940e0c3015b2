/*
 * Declares the content records for a faction: its identity, localization keys, colors, paint, ship
 * designs, stations, economic percentage modifiers and diplomacy tuning. Members with init
 * accessors are fixed after initialization, while Role, paints, ShipDesigns, Stations, Diplomacy
 * and most percent modifiers have setters and can be changed later.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Game.Content;

/// <summary>
/// Required members must be given in the object initializer, or construction does not compile.
/// </summary>
public sealed record FactionDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
    public string? NamesKey { get; init; }
    public required ColorDefinition Color { get; init; }
    public FactionRole Role { get; set; }
    public FactionHeraldryDefinition? Heraldry { get; init; }
    /// <summary>
    /// Each instance gets its own paint objects, because these initializers run on every
    /// construction.
    /// </summary>
    public FactionPaintDefinition ShipPaint { get; set; } = new();
    public FactionPaintDefinition StationPaint { get; set; } = new();
    public ShipDesignChoice[] ShipDesigns { get; set; } = Array.Empty<ShipDesignChoice>();
    public int ShipDesignSeed { get; init; }

    public FactionTransportDefinition? GovernorTransport { get; init; }

    public FactionStationDefinition[] Stations { get; set; } = Array.Empty<FactionStationDefinition>();
    public FactionDiplomacyDefinition Diplomacy { get; set; } = new();

    public int FleetUpkeepPercent { get; set; } = 100;
    public int BuildingCostPercent { get; set; } = 100;
    /// <summary>
    /// Unlike its neighbours, ResearchPercent has no initializer, so it defaults to 0, not 100.
    /// </summary>
    public int ResearchPercent { get; init; }
    public int FoundingCostPercent { get; set; } = 100;

    public string? GovernmentFormId { get; init; }
    public string? CivicId { get; init; }
    public string? OriginId { get; init; }
    public FactionInstitutionDefinition? Institution { get; init; }
}

/// <summary>
/// Record equality compares ShipDesigns by array reference, so fingerprints holding equal but
/// separate arrays are unequal.
/// </summary>
internal sealed record FactionDesignFingerprint(string Id, int ShipDesignSeed, ShipDesignChoice[] ShipDesigns);

public sealed record FactionDiplomacyDefinition
{
    public int PeacePaymentPercent { get; set; } = 100;
    /// <summary>
    /// AlliancePayment and AccessPayment are plain amounts rather than percentages.
    /// </summary>
    public int AlliancePayment { get; set; } = 400;
    public int AllianceMinimumStrengthPercent { get; set; } = 50;
    public int AllianceReachTurns { get; set; } = 24;
    public int TerritoryBuyingPercent { get; set; } = 80;
    public int TerritorySellingPercent { get; set; } = 120;
    public int TerritoryNearbyPremiumPercent { get; set; } = 10;
    public int TerritoryProvincePremiumPercent { get; set; } = 15;
    public int TerritoryResourcePremiumPercent { get; set; } = 15;
    public int TerritoryReachTurns { get; set; } = 24;
    public int AccessPayment { get; set; } = 300;
    public int MaterialBuyingPercent { get; set; } = 100;
    public int MaterialSellingPercent { get; set; } = 100;
}
