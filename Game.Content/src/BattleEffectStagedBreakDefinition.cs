/*
 * Bounds the seconds range to 0.2–60 and the blast scale to 0.01–2, checked under
 * "deaths.wreck.stagedBreak" names.
 */
namespace Game.Content;

/// <summary>Wreck time before one blast.</summary>
public sealed record BattleEffectStagedBreakDefinition
{
    public required FloatRangeDefinition Seconds { get; init; }
    public required float BlastScale { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Range(Seconds, 0.2f, 60.0f, source, "deaths.wreck.stagedBreak.seconds");
        BattleEffectRules.Number(BlastScale, 0.01f, 2.0f, source, "deaths.wreck.stagedBreak.blastScale");
    }
}
