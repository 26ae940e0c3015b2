/*
 * Holds the map scale, attenuation, Doppler and frame-rate settings shared by battle sounds.
 * Validate checks each value against its own fixed range through BattleEffectRules.Number, passing
 * the caller's source label and a dotted "sound.space" name for error messages.
 */
namespace Game.Content;

/// <summary>Map clock, attenuation and host-frame budget shared by every sound.</summary>
public sealed record BattleEffectSoundSpaceDefinition
{
    public required float MapElmos { get; init; }
    public required float ElmosPerUnit { get; init; }
    public required float ReferenceElmos { get; init; }
    public required float RolloffScale { get; init; }
    public required float HeightElmos { get; init; }
    public required float DopplerFactor { get; init; }
    public required float FramesPerSecond { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Number(MapElmos, 16.0f, 1000000.0f, source, "sound.space.mapElmos");
        BattleEffectRules.Number(ElmosPerUnit, 0.01f, 1000.0f, source, "sound.space.elmosPerUnit");
        BattleEffectRules.Number(ReferenceElmos, 0.01f, 1000000.0f, source, "sound.space.referenceElmos");
        // RolloffScale and DopplerFactor, the latter checked two lines down, take 0 as their lower
        // bound, while every distance and the frame rate has a positive minimum.
        BattleEffectRules.Number(RolloffScale, 0.0f, 100.0f, source, "sound.space.rolloffScale");
        BattleEffectRules.Number(HeightElmos, 1.0f, 1000000.0f, source, "sound.space.heightElmos");
        BattleEffectRules.Number(DopplerFactor, 0.0f, 10.0f, source, "sound.space.dopplerFactor");
        BattleEffectRules.Number(FramesPerSecond, 1.0f, 1000.0f, source, "sound.space.framesPerSecond");
    }
}
