/*
 * Holds the tuning values used to draw one class of procedural star; every member is required and
 * init-only, so an instance is fully set when created and stays unchanged afterwards.
 */
namespace Game.Content;

/// <summary>Data-driven procedural-star appearance settings for one star class.</summary>
public sealed record StellarAppearanceDefinition
{
    /// <summary>
    /// Ties these values to one star class; this record itself checks neither uniqueness of the id
    /// nor ranges of the floats.
    /// </summary>
    public required string ClassId { get; init; }

    public required float FlowStrength { get; init; }

    public required float FlowSpeed { get; init; }

    public required float SurfaceTiling { get; init; }

    public required float SurfaceContrast { get; init; }

    public required float LimbFloor { get; init; }

    public required float LimbPower { get; init; }

    public required float HotColorBlend { get; init; }

    public required float CellStrength { get; init; }

    public required float CellBias { get; init; }

    public required float HeatStart { get; init; }

    public required float HeatEnd { get; init; }

    public required float DarkHeat { get; init; }

    public required float RimPower { get; init; }

    public required float RimStrength { get; init; }

    public required float Phase { get; init; }

    public required float CoronaDiameterRatio { get; init; }

    public required float CoronaIntensity { get; init; }

    public required float RotationSpeed { get; init; }
}
