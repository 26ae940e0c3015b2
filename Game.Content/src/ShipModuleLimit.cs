/*
 * Holds per-module limits; ShipModulePoseRules matches them by ModuleId and reads the relative
 * scale range and orientations.
 */
namespace Game.Content;

public sealed record ShipModuleLimit
{
    public required string ModuleId { get; init; }
    public int MaximumCount { get; init; }
    public required float[] CountWeights { get; init; }
    public required float[] LargeCountWeights { get; init; }
    public required FloatRangeDefinition RelativeScale { get; init; }
    public required QuaternionDefinition[] Orientations { get; init; }
}
