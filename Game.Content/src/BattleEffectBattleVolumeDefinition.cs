/*
 * Holds the tuning numbers for a battle volume sound effect, and Validate passes each one with
 * fixed bounds, the source and a setting path to a shared range check.
 */
namespace Game.Content;

public sealed record BattleEffectBattleVolumeDefinition
{
    public required float UpdateSeconds { get; init; }
    public required float HeightShare { get; init; }
    public required float Least { get; init; }
    public required float Most { get; init; }
    public required float DamageStep { get; init; }
    public required float Floor { get; init; }
    public required float Recovery { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Number(UpdateSeconds, 0.01f, 10f, source, "sound.battleVolume.updateSeconds");
        BattleEffectRules.Number(HeightShare, 0f, 100f, source, "sound.battleVolume.heightShare");
        BattleEffectRules.Number(Least, 0f, 100f, source, "sound.battleVolume.least");
        // The lower bound here is Least rather than a constant, so the two are checked as a pair;
        // with Least at 20, Most must lie between 20 and 100.
        BattleEffectRules.Number(Most, Least, 100f, source, "sound.battleVolume.most");
        BattleEffectRules.Number(DamageStep, 0.5f, 1f, source, "sound.battleVolume.damageStep");
        BattleEffectRules.Number(Floor, 0f, 1f, source, "sound.battleVolume.floor");
        BattleEffectRules.Number(Recovery, 0f, 10f, source, "sound.battleVolume.recovery");
    }
}
