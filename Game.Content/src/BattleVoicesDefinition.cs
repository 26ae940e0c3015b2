namespace Game.Content;

/// <summary>Spoken callouts for battle rooms, wrecks and navigation events.</summary>
public sealed record BattleVoicesDefinition : IContentDefinition
{
    /// <summary>
    /// Fixed rules id for this content definition; content files refer to it by this exact string.
    /// </summary>
    public const string RulesId = "twspace.battle-voices";

    public required string Id { get; init; }
    public required string Folder { get; init; }
    public required float Gain { get; init; }
    public required int Priority { get; init; }
    public required float GapSeconds { get; init; }
    /// <summary>Breath after a line that asks the room for an answer.</summary>
    public required float WaitSeconds { get; init; }
    public required int WaitingLines { get; init; }
    /// <summary>Independent unit voices; 0 keeps the existing combat cap.</summary>
    public required int UnitVoices { get; init; }

    public required string DefaultGroup { get; init; }
    public required BattleVoiceGroupDefinition[] Groups { get; init; }
    /// <summary>
    /// Optional with an empty default and a setter, so it can be filled in after construction and
    /// is never null unless assigned null.
    /// </summary>
    public BattleVoiceFactionDefinition[] Factions { get; set; } = System.Array.Empty<BattleVoiceFactionDefinition>();
    public required BattleVoiceDefinition[] Voices { get; init; }
    /// <summary>
    /// Optional like Factions: an empty array by default, and it can be replaced after
    /// construction.
    /// </summary>
    public BattleVoiceCharacterDefinition[] Characters { get; set; } = System.Array.Empty<BattleVoiceCharacterDefinition>();
    public required BattleVoiceSituationDefinition[] Situations { get; init; }

    /// <summary>Speech text key for a voice line id.</summary>
    public static string TextKey(string lineId) => "twspace.text.battle-voice." + lineId;
}

/// <summary>One response a room or unit can make to the same event.</summary>
public sealed record BattleVoiceSituationDefinition
{
    public required BattleVoiceSituation Situation { get; init; }
    public required BattleVoiceSpeaker Speaker { get; init; }
    public required string[] LineIds { get; init; }
    /// <summary>Minimum seconds before this situation may speak again.</summary>
    public float CooldownSeconds { get; init; }
    public bool Urgent { get; init; }
}
