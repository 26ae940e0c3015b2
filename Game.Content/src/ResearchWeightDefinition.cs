/*
 * Holds one research weight: a required kind and percent, plus an optional id, building family or
 * axis.
 */
namespace Game.Content;

public sealed record ResearchWeightDefinition
{
    public required ResearchWeightKind Kind { get; init; }
    public string? Id { get; init; }
    public BuildingFamily? Family { get; init; }
    public FactionPersonalityAxis? Axis { get; init; }
    public required int Percent { get; init; }
}
