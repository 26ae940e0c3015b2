/*
 * Records holding threat-faction content: a rules root grouping fallen-empire, marauder and crisis
 * rule sets, a starting setup, trade ship classes, player-facing threat settings and
 * unowned-system generation values. Members marked required must be set in an object initializer
 * or the code does not compile.
 */
using System.Text.Json.Serialization;

namespace Game.Content;
#region Rule Records

public sealed record ThreatRulesDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required FallenEmpireRulesDefinition FallenEmpires { get; init; }
    public required MarauderRulesDefinition Marauders { get; init; }
    public required CrisisRulesDefinition Crisis { get; init; }
}

public sealed record ThreatStartDefinition
{
    public required FactionCreationHolding[] Holdings { get; init; }
    public required string[] RecruitmentIds { get; init; }
    public required IntRangeDefinition FleetCount { get; init; }
    public required IntRangeDefinition StartingCredits { get; init; }
    public string? FleetNameKey { get; init; }
}

public sealed record TradeShipClassDefinition
{
    public required string Id { get; init; }
    
    public required float LengthMeters { get; init; }
    /// <summary>
    /// Defaults to 1 and, unlike the init-only members, can be reassigned after construction.
    /// </summary>
    public float SpeedFactor { get; set; } = 1f;
    
    /// <summary>
    /// Defaults to 1 and, like SpeedFactor, stays settable after construction.
    /// </summary>
    public int Weight { get; set; } = 1;
    public bool SettlementRunsOnly { get; init; } = false;
}

#endregion

#region User-Facing Settings

public sealed record ThreatSettings
{
    public int FallenEmpireCount { get; init; }
    public int MarauderCount { get; init; }
    /// <summary>
    /// Crisis defaults to enabled at 100 percent strength, and both can be changed later; the
    /// counts and earliest turn are init-only and default to 0.
    /// </summary>
    public bool CrisisEnabled { get; set; } = true;
    public int CrisisStrengthPercent { get; set; } = 100;
    public int CrisisEarliestTurn { get; init; }
}

#endregion

#region Nested Definitions

public sealed record UnownedSystemGenerationDefinition
{
    public required IntRangeDefinition IncomePerTurn { get; init; }
    
    public required string ShipyardBuildingId { get; init; }
}

#endregion
