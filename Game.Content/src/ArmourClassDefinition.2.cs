/*
 * Holds an armour class's required Id and two required string keys, all set only at
 * initialization.
 */
namespace Game.Content;

public sealed class ArmourClassDefinition
{
    public required string Id { get; init; }

    public required string NameKey { get; init; }

    public required string DescriptionKey { get; init; }
}
