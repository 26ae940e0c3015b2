/*
 * Stores a faction's position on each of four ethic axes as an immutable record. It offers reads
 * by axis, copies with one axis changed, a total of point magnitudes, a trait value derived from
 * one axis and a check against a point budget.
 */
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>
/// A faction's stance on ethics. A position of 2 is strongly one side; 0 is neutral.
/// </summary>
public sealed record EthicPositions
{
    public const int Strongest = 2;
    /// <summary>
    /// Holds the axis values in enum declaration order; validation code compares its length with
    /// the number of axes defined in content.
    /// </summary>
    public static readonly EthicAxis[] Axes = Enum.GetValues<EthicAxis>();
    public static readonly EthicPositions None = new();

    public int Authority { get; init; }
    public int Militancy { get; init; }
    public int Openness { get; init; }
    public int Belief { get; init; }

    public int this[EthicAxis axis] => axis switch
    {
        EthicAxis.Authority => Authority,
        EthicAxis.Militancy => Militancy,
        EthicAxis.Openness => Openness,
        EthicAxis.Belief => Belief,
        _ => throw new ArgumentOutOfRangeException(nameof(axis))
    };

    /// <summary>
    /// Leaves this instance unchanged and returns a copy with only the given axis replaced.
    /// </summary>
    public EthicPositions With(EthicAxis axis, int position) => axis switch
    {
        EthicAxis.Authority => this with { Authority = position },
        EthicAxis.Militancy => this with { Militancy = position },
        EthicAxis.Openness => this with { Openness = position },
        EthicAxis.Belief => this with { Belief = position },
        _ => throw new ArgumentOutOfRangeException(nameof(axis))
    };

    /// <summary>
    /// Sums magnitudes, so a negative position costs as much as a positive one: Authority 2 and
    /// Belief -1 give 3 points.
    /// </summary>
    [JsonIgnore]
    public int Points => Math.Abs(Authority) + Math.Abs(Militancy) + Math.Abs(Openness) + Math.Abs(Belief);

    /// <summary>Own trait is 100 at +2, 0 at -2 and 50 when neutral.</summary>
    public int Trait(EthicAxis axis) => 50 + this[axis] * 25;

    /// <summary>
    /// Every axis must lie in -2..2 and the points must fit the budget: positions 2 and -2 give 4
    /// points, which fails a budget of 3.
    /// </summary>
    public bool IsValid(int budget) =>
        Axes.All(axis => this[axis] is >= -Strongest and <= Strongest) && Points <= budget;
}
