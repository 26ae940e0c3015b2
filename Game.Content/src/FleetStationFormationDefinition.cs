namespace Game.Content;

/// <summary>Formation and battle cadence for one stations fleet.</summary>
public sealed record FleetStationFormationDefinition
{
    public FleetStationFormationShape Shape { get; init; }
    public required FloatRangeDefinition Distance { get; init; }
    public required FloatRangeDefinition LayerGap { get; init; }
    public required FloatRangeDefinition Spacing { get; init; }

    /// <summary>
    /// Width angle of the formation, in degrees.
    /// </summary>
    public FloatRangeDefinition ArcDegrees { get; init; }

    /// <summary>
    /// Share of ships placed in the rear of each rank.
    /// </summary>
    public FloatRangeDefinition RearShare { get; init; }

    /// <summary>
    /// Number of ships placed in each rank before the next layer.
    /// </summary>
    public IntRangeDefinition RankShips { get; init; }

    /// <summary>
    /// Sway timing and amount are ranges, sampled rather than fixed.
    /// </summary>
    public required FloatRangeDefinition SwaySeconds { get; init; }
    public required FloatRangeDefinition Sway { get; init; }
    /// <summary>
    /// Settable with a default of 3 seconds, unlike the init-only ranges above.
    /// </summary>
    public float ReformSeconds { get; set; } = 3f;
}
