/*
 * Immutable content records for admirals: effects, experience ranges, faction cultures, event
 * pacing, events with their choices and effects, and backstory pieces. Every property is
 * init-only. Members marked required must be set in the object initializer or construction fails
 * to compile, while the rest fall back to their defaults. Events nest choices, and choices nest
 * effects.
 */
namespace Game.Content;

public sealed record AdmiralEffectDefinition
{
    public required AdmiralEffectKind Kind { get; init; }
    /// <summary>
    /// Record equality compares this array by reference, not by contents, so two definitions
    /// holding equal values still compare unequal.
    /// </summary>
    public required int[] Values { get; init; }
}

public sealed record AdmiralExperienceDefinition
{
    public required IntRangeDefinition BattleWon { get; init; }
    public required IntRangeDefinition BattleLost { get; init; }
    public required int PerThousandValue { get; init; }
    public required IntRangeDefinition Siege { get; init; }
    public required IntRangeDefinition Capture { get; init; }
    public required IntRangeDefinition Raid { get; init; }
    public required IntRangeDefinition TurnAtWar { get; init; }
}

public sealed record AdmiralFactionCultureDefinition
{
    public required string FactionId { get; init; }
    public required string[] CultureIds { get; init; }
}

public sealed record AdmiralEventPacingDefinition
{
    public required IntRangeDefinition CharacterGapTurns { get; init; }
    public required IntRangeDefinition FactionGapTurns { get; init; }
    public required int ChancePercent { get; init; }
    public required int FirstTurn { get; init; }
    public required int AmountVariationPercent { get; init; }
}

public sealed record AdmiralEventDefinition
{
    public required string Id { get; init; }
    public required string TitleKey { get; init; }
    public required string TextKey { get; init; }
    public required AdmiralEventTrigger Trigger { get; init; }
    /// <summary>
    /// Unlike most members here this is optional, and both Value and SecondValue read as 0 when not
    /// set.
    /// </summary>
    public int Value { get; init; }
    public int SecondValue { get; init; }
    public required int Weight { get; init; }
    public required AdmiralEventChoiceDefinition[] Choices { get; init; }
}

public sealed record AdmiralEventChoiceDefinition
{
    public required string NameKey { get; init; }
    public required AdmiralEventEffectDefinition[] Effects { get; init; }
}

public sealed record AdmiralEventEffectDefinition
{
    public required AdmiralEventEffectKind Kind { get; init; }
    public int Value { get; init; }
    /// <summary>
    /// Left null when not set, and nothing here ties it to Kind.
    /// </summary>
    public string? TraitId { get; init; }
}

/// <summary>
/// One piece of a rolled backstory. A fragment with no role serves both court and naval lives.
/// </summary>
public sealed record AdmiralBackstoryFragmentDefinition
{
    public required string TextKey { get; init; }
    public required AdmiralBackstorySlot Slot { get; init; }
    public AdmiralBackstoryRole? Role { get; init; }
    /// <summary>
    /// Defaults to false when not set.
    /// </summary>
    public bool Story { get; init; }
}

/// <summary>
/// A written backstory for a named character or story speaker, or both.
/// </summary>
public sealed record AdmiralAuthoredBackstoryDefinition
{
    /// <summary>
    /// Both ids are optional, and nothing here requires either one to be set.
    /// </summary>
    public string? CharacterId { get; init; }
    public string? SpeakerId { get; init; }
    public required string TextKey { get; init; }
}
