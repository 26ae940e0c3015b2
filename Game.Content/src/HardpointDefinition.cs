/*
 * Holds one authored hardpoint as data set at initialisation, apart from Facing, which stays
 * settable; Kind, Count and HullShare must be supplied.
 */
namespace Game.Content;

/// <summary>Authored hardpoint shape: kind, count, hull share, weapon, facing, and carried craft.</summary>
public sealed record HardpointDefinition
{
    public required HardpointKind Kind { get; init; }

    public required IntRangeDefinition Count { get; init; }

    public required float HullShare { get; init; }

    public string WeaponId { get; init; }
    public HardpointFacing Facing { get; set; }
    public string CraftSquadronId { get; init; }
    public int CraftPerLaunch { get; init; }
    public int CraftPerHangar { get; init; }
    public float LaunchSeconds { get; init; }
    /// <summary>
    /// An inclusive range: Sample passes Maximum + 1 as the exclusive bound, so a range of 2–4 can
    /// yield 4.
    /// </summary>
    public IntRangeDefinition CraftPerBattle { get; init; }
}
