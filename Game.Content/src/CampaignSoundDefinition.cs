namespace Game.Content;

/// <summary>One campaign sound effect's file, loudness and repeat gap.</summary>
public sealed record CampaignSoundDefinition
{
    /// <summary>Internal cue name, such as weapon-fire.</summary>
    public required string Id { get; init; }
    /// <summary>WAV file under Content/Audio.</summary>
    public required string Path { get; init; }
    /// <summary>Loudness from 0 to 1.</summary>
    public float Gain { get; set; } = 0.5f;
    /// <summary>Gap before this cue is played again.</summary>
    public int CooldownMs { get; set; } = 150;
}
