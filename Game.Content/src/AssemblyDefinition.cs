/*
 * Plain data for assembly growth settings: required factors, attempts, weight and joint tolerance,
 * plus optional min/max float ranges.
 */
namespace Game.Content;

public sealed class FloatRangeDefinition
{
    /// <summary>
    /// Min and Max are stored as given, with no check that Min is not above Max.
    /// </summary>
    public FloatRangeDefinition(float Min, float Max)
    {
        this.Min = Min;
        this.Max = Max;
    }

    public float Min { get; init; }

    public float Max { get; init; }
}

public sealed class AssemblyGrowthDefinition
{
    public required FloatRangeDefinition ModuleCountFactor { get; init; }

    public required int Attempts { get; init; }

    public required float RequiredGroupWeight { get; init; }

    public required float JointToleranceMeters { get; init; }

    /// <summary>
    /// Only member with a public setter; it defaults to 1 when not supplied.
    /// </summary>
    public int StationVariantsPerFamily { get; set; } = 1;

    public FloatRangeDefinition? Symmetry { get; init; }

    public FloatRangeDefinition? EndModuleWeight { get; init; }

    public FloatRangeDefinition? EndModuleChance { get; init; }
}
