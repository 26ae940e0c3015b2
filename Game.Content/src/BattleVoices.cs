/*
 * Init-only records for battle voice groups, voices, faction group choices and character voice
 * assignments; every property is required, and BattleVoiceRules checks how their ids refer to one
 * another.
 */
namespace Game.Content;

public sealed record BattleVoiceGroupDefinition
{
    public required string Id { get; init; }
    public required string[] CultureIds { get; init; }
}

public sealed record BattleVoiceDefinition
{
    public required string Id { get; init; }
    public required string Group { get; init; }
    public required bool Feminine { get; init; }
}

public sealed record BattleVoiceFactionDefinition
{
    public required string FactionId { get; init; }
    public required string[] Groups { get; init; }
}

public sealed record BattleVoiceCharacterDefinition
{
    public required string CharacterId { get; init; }
    public required string VoiceId { get; init; }
}
