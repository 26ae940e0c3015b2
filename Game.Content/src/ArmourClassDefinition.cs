/*
 * Content definition for an armour class: an id plus localisation keys for its name and
 * description.
 */
using System.Diagnostics.CodeAnalysis;
namespace Game.Content;
public sealed record ArmourClassDefinition : IContentDefinition {
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }
}
