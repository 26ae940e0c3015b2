namespace Game.Content;

/// <summary>One fleet station function share and optional copy range.</summary>
public sealed record FleetStationFunctionShareDefinition
{
    public required string FunctionId { get; init; }
    public required FloatRangeDefinition Weight { get; init; }
    /// <summary>
    /// Null leaves the copy count of this function unbounded by the share.
    /// </summary>
    public IntRangeDefinition? Copies { get; init; }
}
