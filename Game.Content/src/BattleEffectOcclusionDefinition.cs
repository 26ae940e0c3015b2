/*
 * Holds how many transmission rays battle sound occlusion uses, how often it updates and how long
 * it smooths, and checks each against fixed bounds under "sound.occlusion." keys.
 */
namespace Game.Content;

/// <summary>Transmission-ray occlusion settings for battle sound.</summary>
public sealed record BattleEffectOcclusionDefinition
{
    private readonly int _transmissionRays;
    private readonly float _updateSeconds;
    private readonly float _smoothingSeconds;
    public required int TransmissionRays { get => _transmissionRays; init => _transmissionRays = value; }
    public required float UpdateSeconds { get => _updateSeconds; init => _updateSeconds = value; }
    public required float SmoothingSeconds { get => _smoothingSeconds; init => _smoothingSeconds = value; }
    internal void Validate(string source)
    {
        // The ray count goes through the integer check Whole, with bounds of 1 to 256 rays.
        BattleEffectRules.Whole(TransmissionRays, 1, 256, source, "sound.occlusion.transmissionRays");
        BattleEffectRules.Number(UpdateSeconds, 0.01f, 1f, source, "sound.occlusion.updateSeconds");
        // Smoothing may be 0, while the update interval must be at least 0.01 seconds.
        BattleEffectRules.Number(SmoothingSeconds, 0f, 2f, source, "sound.occlusion.smoothingSeconds");
    }
}
