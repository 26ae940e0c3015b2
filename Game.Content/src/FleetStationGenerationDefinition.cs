namespace Game.Content;

/// <summary>
/// Rule bundle that grows fleet station structures from functions and joins.
/// </summary>
public sealed record FleetStationGenerationDefinition
{
    public required StationFunctionDefinition[] Functions { get; init; }
    /// <summary>
    /// Defaults to empty, so rules without joins still load; joins connect functions when a station
    /// is grown.
    /// </summary>
    public StationSocketJoinDefinition[] Joins { get; set; } = [];
    /// <summary>
    /// Range sampled when weighting architecture against individual modules.
    /// </summary>
    public required FloatRangeDefinition ArchitectureWeight { get; init; }
    public required FloatRangeDefinition ModuleWeight { get; init; }
}
