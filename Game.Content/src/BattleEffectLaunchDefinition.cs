/*
 * Holds how a launch effect looks and sounds: two texture ids, a color, a size, a streak width, a
 * duration and cue ids. Validate passes each field to a BattleEffectRules helper with the source
 * and a field path, so each check can say where a bad value came from. Textures are checked
 * against the content catalog, and cues against the supplied set.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record BattleEffectLaunchDefinition
{
    public required string FlareTextureId { get; init; }
    public required string StreakTextureId { get; init; }
    public required ColorDefinition Color { get; init; }
    public required float Size { get; init; }
    public required float StreakWidth { get; init; }
    public required float Seconds { get; init; }
    public required string[] CueIds { get; init; }
    /// <summary>
    /// This field is optional in the data and stays an empty array when absent. Its check below
    /// gets a count argument of 0, where CueIds gets 1.
    /// </summary>
    public string[] BayCueIds { get; set; } = Array.Empty<string>();

    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        BattleEffectRules.Texture(content, this.FlareTextureId, source, "launches.flareTextureId");
        BattleEffectRules.Texture(content, this.StreakTextureId, source, "launches.streakTextureId");
        BattleEffectRules.Color(this.Color, 8, source, "launches.color");
        BattleEffectRules.Number(this.Size, 0, 100, source, "launches.size");
        BattleEffectRules.Number(this.StreakWidth, 0, 20, source, "launches.streakWidth");
        BattleEffectRules.Number(this.Seconds, 0.05F, 10, source, "launches.seconds");
        BattleEffectRules.Cues(this.CueIds, cues, 1, source, "launches.cueIds");
        BattleEffectRules.Cues(this.BayCueIds, cues, 0, source, "launches.bayCueIds");
    }
}
