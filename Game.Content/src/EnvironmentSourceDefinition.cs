/*
 * One weighted environment choice: a model, its draw weight, and its name and description keys.
 */
namespace Game.Content;

public sealed record EnvironmentSourceDefinition
{
    public required string ModelId { get; init; }
    public required float Weight { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
}
