namespace Game.Content;

/// <summary>Random bounds for a new sandbox faction's treasury defences.</summary>
public sealed record FactionCreationDefenceWeights
{
    /// <summary>Share of Revenue before treasury caps and other outlays.</summary>
    public required IntRangeDefinition IncomeShare { get; init; }

    /// <summary>Starting home settlement level.</summary>
    public required IntRangeDefinition SettlementLevel { get; init; }

    /// <summary>Capital station's share within the station budget.</summary>
    public required IntRangeDefinition Capital { get; init; }

    /// <summary>Fleet capacity's share within the station budget.</summary>
    public required IntRangeDefinition FleetCapacity { get; init; }

    /// <summary>Station safety's share within the station budget.</summary>
    public required IntRangeDefinition Starbase { get; init; }

    /// <summary>Initial contested war's decayed threat.</summary>
    public required IntRangeDefinition WarThreat { get; init; }

    /// <summary>Initial non-warring enemy's decayed threat.</summary>
    public required IntRangeDefinition RivalThreat { get; init; }

    /// <summary>Contact signal's decayed neighbouring threat.</summary>
    public required IntRangeDefinition NeighbourThreat { get; init; }

    /// <summary>Sector's assumed start distance for current threat.</summary>
    public required IntRangeDefinition ThreatReachTurns { get; init; }

    /// <summary>Percentage of total cap needed to halve an old vulnerable border station's worth.</summary>
    public required IntRangeDefinition ExposurePercent { get; init; }

    /// <summary>Floor applied to exposed old station worth.</summary>
    public required IntRangeDefinition MinimumStationWorth { get; init; }

    /// <summary>How far an ally may pull a station toward the disputed sector, from zero to 100 percent.</summary>
    public required IntRangeDefinition AllyPlacePercent { get; init; }
}
