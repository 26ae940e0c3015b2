/*
 * Describes the ranges from which each faction's engine trail colour, size and pulse are varied,
 * and rejects content whose bounds fall outside the allowed limits.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Game.Content;

public sealed record EngineVfxVariationDefinition
{
    public required ColorDefinition[] Palette { get; init; }
    public required FloatRangeDefinition Length { get; init; }
    public required FloatRangeDefinition Width { get; init; }
    public required FloatRangeDefinition Core { get; init; }
    public required FloatRangeDefinition PulseHertz { get; init; }
    public required FloatRangeDefinition PulseDepth { get; init; }

    internal void Validate(string source)
    {
        // The pattern also rejects a null Palette, so a missing palette and a palette with the
        // wrong number of colours give the same error.
        if (Palette is not { Length: >= 2 and <= 16 })
            throw new InvalidDataException(
                source + ": factionVariation.palette needs 2–16 colours.");
        // The 4 passed to BattleEffectRules.Color applies to every palette colour.
        foreach (var colour in Palette)
            BattleEffectRules.Color(colour, 4, source, "factionVariation.palette");
        // Each range must lie within the given bounds. Only PulseDepth may reach 0, and it is
        // capped at 0.4.
        BattleEffectRules.Range(
            Length, 0.25f, 3, source, "factionVariation.length");
        BattleEffectRules.Range(
            Width, 0.25f, 3, source, "factionVariation.width");
        BattleEffectRules.Range(
            Core, 0.25f, 2, source, "factionVariation.core");
        BattleEffectRules.Range(
            PulseHertz, 0.1f, 12, source, "factionVariation.pulseHertz");
        BattleEffectRules.Range(
            PulseDepth, 0, 0.4f, source, "factionVariation.pulseDepth");
    }
}
