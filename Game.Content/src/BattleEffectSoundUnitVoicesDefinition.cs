/*
 * Holds the near and far shares and the integer ranges for unit-specific gun, hit and craft
 * voices. Validate bounds both shares to 0–4, then requires FarShare to be strictly above
 * NearShare. It requires all three ranges to be non-null before each is checked against 1–1024.
 */
using System.IO;

namespace Game.Content;

/// <summary>Unit-specific gun and hit voices before generic ones.</summary>
public sealed record BattleEffectSoundUnitVoicesDefinition
{
    public required float NearShare { get; init; }
    public required float FarShare { get; init; }
    public required IntRangeDefinition Guns { get; init; }
    public required IntRangeDefinition Hits { get; init; }
    public required IntRangeDefinition Craft { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Number(NearShare, 0.0f, 4.0f, source, "sound.unitVoices.nearShare");
        BattleEffectRules.Number(FarShare, 0.0f, 4.0f, source, "sound.unitVoices.farShare");
        // Equal shares such as 0.5 and 0.5 also fail here, so the near-to-far span is never zero.
        if (FarShare <= NearShare)
        {
            throw new InvalidDataException(source + ": effects 'sound.unitVoices.farShare' must be above nearShare.");
        }

        if (Guns is null || Hits is null || Craft is null)
        {
            throw new InvalidDataException(source + ": effects 'sound.unitVoices' needs guns, hits and craft.");
        }

        Guns.Validate(source, "sound.unitVoices.guns", 1, 1024);
        Hits.Validate(source, "sound.unitVoices.hits", 1, 1024);
        Craft.Validate(source, "sound.unitVoices.craft", 1, 1024);
    }
}
