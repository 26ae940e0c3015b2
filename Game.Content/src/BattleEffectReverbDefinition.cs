/*
 * Holds the reverb settings for battle effect sound, and Validate checks each one against fixed
 * bounds. A failing value throws InvalidDataException with a message under "sound.reverb.".
 */
namespace Game.Content;
public sealed record BattleEffectReverbDefinition
{
    public required float[] FloorSeconds { get; init; }
    public required float Gain { get; init; }
    public required float Rolloff { get; init; }
    public required int Rays { get; init; }
    public required int Bounces { get; init; }
    public required float DurationSeconds { get; init; }
    public required float UpdateSeconds { get; init; }

    internal void Validate(string source)
    {
        // FloorSeconds is a per-band array, so it is checked by the sound material's Bands helper
        // rather than by Number.
        BattleEffectSoundMaterialDefinition.Bands(FloorSeconds, 0, 20, source, "sound.reverb.floorSeconds");
        BattleEffectRules.Number(Gain, 0, 10, source, "sound.reverb.gain");
        BattleEffectRules.Number(Rolloff, 0, 10, source, "sound.reverb.rolloff");
        // Rays must be at least 16 and at most 32768, and bounces must be from 1 to 64, both
        // inclusive.
        BattleEffectRules.Whole(Rays, 16, 32768, source, "sound.reverb.rays");
        BattleEffectRules.Whole(Bounces, 1, 64, source, "sound.reverb.bounces");
        BattleEffectRules.Number(DurationSeconds, 0.1f, 10, source, "sound.reverb.durationSeconds");
        BattleEffectRules.Number(UpdateSeconds, 0.05f, 10, source, "sound.reverb.updateSeconds");
    }
}
