/*
 * Describes nebula gas settings as value ranges, two colours and a storm chance, and checks each
 * one against fixed bounds.
 */
using Engine;
using System.Buffers;

namespace Game.Content;

public sealed record NebulaGasDefinition
{
    public required FloatRangeDefinition GlowStrength { get; init; }
    public required ColorDefinition SecondMinimumColor { get; init; }
    public required ColorDefinition SecondMaximumColor { get; init; }
    public required IntRangeDefinition StarCount { get; init; }
    public required FloatRangeDefinition StarBrightness { get; init; }
    public required FloatRangeDefinition LaneStrength { get; init; }
    public required FloatRangeDefinition FilamentShare { get; init; }
    public required float StormChance { get; init; }
    public required FloatRangeDefinition StormStrength { get; init; }

    /// <summary>
    /// Checks each field in turn, passing source through and building a path from the caller's
    /// prefix, so a prefix of "gas" reports "gas.starCount". The bounds are 0 to 8 for glow and
    /// storm strength, 0 to 16 for star brightness, 0 to 1 for lane strength and filament share,
    /// and 0 to 4 for star count. StormChance is a single number, not a range, so it goes through
    /// BattleEffectRules.Number with 0 to 1.
    /// </summary>
    internal void Validate(string source, string field)
    {
        GlowStrength.Validate(source, $"{field}.glowStrength", 0.0f, 8.0f);
        BattleEffectRules.Color(SecondMinimumColor, 4.0f, source, $"{field}.secondMinimumColor");
        BattleEffectRules.Color(SecondMaximumColor, 4.0f, source, $"{field}.secondMaximumColor");
        StarCount.Validate(source, $"{field}.starCount", 0, 4);
        StarBrightness.Validate(source, $"{field}.starBrightness", 0.0f, 16.0f);
        LaneStrength.Validate(source, $"{field}.laneStrength", 0.0f, 1.0f);
        FilamentShare.Validate(source, $"{field}.filamentShare", 0.0f, 1.0f);
        BattleEffectRules.Number(StormChance, 0.0f, 1.0f, source, $"{field}.stormChance");
        StormStrength.Validate(source, $"{field}.stormStrength", 0.0f, 8.0f);
    }
}
