/*
 * Holds the name lists a campaign content set uses for systems, provinces, cultures and the
 * different kinds of empire, along with qualifier entries that each carry a text key, a weight and
 * government leanings.
 */
using Engine;

namespace Game.Content;

public sealed record NameSetDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string[] SystemNames { get; init; }
    public required string[] ProvinceNames { get; init; }
    public required NameCultureDefinition[] Cultures { get; init; }
    public required string[] EmpireNameKeys { get; init; }
    /// <summary>
    /// Unlike the required lists, the qualifier array, the plain-name weight and the qualifier
    /// fields below are optional, with defaults of empty, 100 and 10.
    /// </summary>
    public NameQualifierDefinition[] EmpireQualifiers { get; set; } = [];
    public int PlainEmpireNameWeight { get; set; } = 100;
    public required string[] FallenEmpireNameKeys { get; init; }
    public required string[] MarauderNameKeys { get; init; }
    public required string[] CrisisNameKeys { get; init; }
}

public sealed record NameQualifierDefinition
{
    public required string TextKey { get; init; }
    public int Weight { get; set; } = 10;
    public GovernmentLeaningDefinition[] Leanings { get; set; } = [];
}
