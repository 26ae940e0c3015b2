/*
 * Describes battle-effect sound data (speaker kinds, surface materials, timed mix moments and
 * drops) as records that each expose an internal Validate which checks its fields and throws
 * InvalidDataException, starting the message with the given source and naming the offending field.
 * Kinds and materials pass their range checks to BattleEffectRules, while moments and drops test
 * inclusive ranges themselves. Within each Validate the checks run in a fixed order, so the first
 * value that fails ends validation.
 */
using System.IO;
using System.Linq;

namespace Game.Content;

#region Sound kinds

/// <summary>A named class of sound-world speaker and how it travels.</summary>
public sealed record BattleEffectSoundKindDefinition
{
    public required string Id { get; init; }
    public bool InWorld { get; set; } = true;
    public required float Gain { get; init; }
    public required float GainVariation { get; init; }
    public required float PitchVariation { get; init; }
    public required int MaximumCopies { get; init; }
    public required float Rolloff { get; init; }
    public required float DopplerScale { get; init; }
    public required int Priority { get; init; }

    internal void Validate(string source)
    {
        // IsNullOrWhiteSpace runs first and || short-circuits, so a null Id never reaches Length
        // or the character scan; "rain-2" passes, while "Rain" or "rain_2" fails on its capital or
        // underscore.
        if (string.IsNullOrWhiteSpace(Id) || Id.Length > 64 ||
            !Id.All(letter => char.IsAsciiLetterLower(letter) || char.IsAsciiDigit(letter) || letter == '-'))
            throw new InvalidDataException($"{source}: effects sound kind id '{Id}' needs 1 to 64 lower-case letters, digits or hyphens.");
        // Every kind's field names share this prefix, so a bad gain on kind "rain" is reported as
        // "sound.kinds.rain.gain".
        string field = "sound.kinds." + Id;
        BattleEffectRules.Number(Gain, 0f, 16f, source, field + ".gain");
        BattleEffectRules.Number(GainVariation, 0f, 1f, source, field + ".gainVariation");
        BattleEffectRules.Number(PitchVariation, 0f, 1f, source, field + ".pitchVariation");
        // Both bounds are inclusive, so zero copies is accepted.
        BattleEffectRules.Whole(MaximumCopies, 0, 1024, source, field + ".maximumCopies");
        BattleEffectRules.Number(Rolloff, 0f, 16f, source, field + ".rolloff");
        BattleEffectRules.Number(DopplerScale, 0f, 16f, source, field + ".dopplerScale");
        BattleEffectRules.Whole(Priority, -1000, 1000, source, field + ".priority");
    }
}

#endregion

#region Materials

/// <summary>How bands of sound pass through and echo off one surface material.</summary>
public sealed record BattleEffectSoundMaterialDefinition
{
    /// <summary>Low, middle and high lost to the material, each 0 not-at-all – 1 absorbed entirely.</summary>
    public required float[] Absorption { get; init; }
    public required float Scattering { get; init; }
    public required float[] Transmission { get; init; }

    internal void Validate(string source, string field)
    {
        Bands(Absorption, 0f, 1f, source, field + ".absorption");
        BattleEffectRules.Number(Scattering, 0f, 1f, source, field + ".scattering");
        Bands(Transmission, 0f, 1f, source, field + ".transmission");
    }

    /// <summary>
    /// The null and length test comes before the loop, so the loop only sees exactly three values;
    /// every band is reported under the same field name, so a message does not say which band
    /// failed.
    /// </summary>
    internal static void Bands(float[]? bands, float minimum, float maximum, string source, string field)
    {
        if (bands is null || bands.Length != 3)
            throw new InvalidDataException($"{source}: effects '{field}' needs three numbers, low, middle and high.");
        foreach (float value in bands) BattleEffectRules.Number(value, minimum, maximum, source, field);
    }
}

#endregion

#region Moments

/// <summary>A timed change to the mix: a cutoff, volume and music shares, an envelope, an optional ring and a rest.</summary>
public sealed record BattleEffectSoundMomentDefinition
{
    public required float CutoffHertz { get; init; }
    public required float VolumeShare { get; init; }
    public float MusicShare { get; init; } = 1f;
    public required float AttackSeconds { get; init; }
    public required float HoldSeconds { get; init; }
    public required float RecoverSeconds { get; init; }
    public float RingGain { get; init; }
    public required float RestSeconds { get; init; }

    internal void Validate(string source)
    {
        // Each value is paired with its name and inclusive bounds, and the integer literals widen
        // to float; RecoverSeconds is the one field whose lower bound is above zero (0.05).
        foreach ((float value, string field, float minimum, float maximum) in new (float, string, float, float)[]
        {
            (CutoffHertz, "cutoffHertz", 100, 20000), (VolumeShare, "volumeShare", 0, 1),
            (MusicShare, "musicShare", 0, 4), (AttackSeconds, "attackSeconds", 0, 5),
            (HoldSeconds, "holdSeconds", 0, 20), (RecoverSeconds, "recoverSeconds", 0.05f, 10),
            (RingGain, "ringGain", 0, 1), (RestSeconds, "restSeconds", 0, 600)
        })
        {
            // float.IsFinite must come first because NaN compares false against both bounds and
            // would otherwise pass; infinities are rejected here as well.
            if (!float.IsFinite(value) || value < minimum || value > maximum)
                throw new InvalidDataException($"{source}: '{field}' must be {minimum}–{maximum}.");
        }
    }
}

#endregion

#region Drops

/// <summary>The sound of a drop: how far it reaches, how it changes the mix and the ring it leaves.</summary>
public sealed record BattleEffectSoundDropDefinition
{
    public required float RadiusMeters { get; init; }
    public required float ReachMeters { get; init; }
    public required float LeastShare { get; init; }
    public required float CutoffHertz { get; init; }
    public required float VolumeShare { get; init; }
    public required float HoldSeconds { get; init; }
    public required float RecoverSeconds { get; init; }
    public required FloatRangeDefinition RingHertz { get; init; }
    public required int RingMilliseconds { get; init; }
    public required float RingGain { get; init; }
    public required float RestSeconds { get; init; }

    internal void Validate(string source)
    {
        // Only the local copy of source is extended, so every message from this method, including
        // those for ringHertz, starts with " sound.drop" after the caller's source.
        source += " sound.drop";
        foreach ((float value, string field, float minimum, float maximum) in new (float, string, float, float)[]
        {
            (RadiusMeters, "radiusMeters", 1, 100000), (ReachMeters, "reachMeters", 1, 400000),
            (LeastShare, "leastShare", 0, 1), (CutoffHertz, "cutoffHertz", 100, 20000),
            (VolumeShare, "volumeShare", 0, 1), (HoldSeconds, "holdSeconds", 0, 5),
            (RecoverSeconds, "recoverSeconds", 0.1f, 10), (RingGain, "ringGain", 0, 1),
            (RestSeconds, "restSeconds", 0, 120)
        })
        {
            if (!float.IsFinite(value) || value < minimum || value > maximum)
                throw new InvalidDataException($"{source}: '{field}' must be {minimum}–{maximum}.");
        }

        // required only makes an initializer name the property, and null can still be assigned, so
        // this guard keeps the following Validate call from being made on null.
        if (RingHertz is null) throw new InvalidDataException(source + ": 'ringHertz' is required.");
        // The ring pitch bounds, 200 to 12000 hertz, are handed to the range's own Validate along
        // with the extended source.
        RingHertz.Validate(source, "ringHertz", 200, 12000);
        // The pattern rejects only values outside the inclusive range: 100 and 4000 pass, while 99
        // and 4001 throw.
        if (RingMilliseconds is < 100 or > 4000)
            throw new InvalidDataException(source + ": 'ringMilliseconds' must be 100–4000.");
    }
}

#endregion
