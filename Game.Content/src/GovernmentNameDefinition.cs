/*
 * Name record: a text key with weight 10, no leanings and qualified set to true by default.
 */
namespace Game.Content;

public sealed record GovernmentNameDefinition
{
    public required string NameKey { get; init; }
    public int Weight { get; set; } = 10;
    public GovernmentLeaningDefinition[] Leanings { get; set; } = [];
    public bool Qualified { get; set; } = true;
}
