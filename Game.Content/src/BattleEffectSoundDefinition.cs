/*
 * Describes the sound setup for battle effects and checks it. The sound kinds, cues, music,
 * background bed, spatial, material, volume, engine, drop, moment and voice settings are all held
 * in one record. KindOf finds the kind that a cue refers to. Validate checks the kinds first, then
 * the cues, then music and the flat settings, and then asks each nested section to check itself.
 * It throws InvalidDataException on the first problem it finds, and otherwise returns the set of
 * cue ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using Engine.Files;

namespace Game.Content;

/// <summary>
/// All sections and settings are grouped here so that one Validate call can check the whole sound
/// setup before it is used.
/// </summary>
public sealed record BattleEffectSoundDefinition
{
    public required BattleEffectCueDefinition[] Cues { get; init; }
    public required BattleEffectSoundKindDefinition[] Kinds { get; init; }

    /// <summary>Optional background music tracks.</summary>
    public string[] MusicPaths { get; set; } = [];
    public required float MusicGain { get; init; }

    /// <summary>Cue played continuously below every nearby engagement.</summary>
    public string? BedCueId { get; init; }
    public required FloatRangeDefinition BedGain { get; init; }
    public required float BedShotsForFull { get; init; }
    public required BattleEffectSoundSpaceDefinition Space { get; init; }
    public required int ChannelSources { get; init; }
    public required float[] AirAbsorption { get; init; }
    public BattleEffectReverbDefinition? Reverb { get; init; }
    public BattleEffectOcclusionDefinition? Occlusion { get; init; }
    public required BattleEffectSoundMaterialDefinition HullMaterial { get; init; }
    public required BattleEffectSoundMaterialDefinition BodyMaterial { get; init; }
    public required BattleEffectWeaponVolumeDefinition WeaponVolume { get; init; }
    public required BattleEffectBattleVolumeDefinition BattleVolume { get; init; }
    public BattleEffectEngineSoundDefinition? Engines { get; init; }
    public required BattleEffectSoundDropDefinition Drop { get; init; }
    public BattleEffectSoundMomentsDefinition? Moments { get; init; }
    public BattleEffectSoundUnitVoicesDefinition? UnitVoices { get; init; }

    /// <summary>
    /// First throws when no kind has the cue's Kind id. Validate rejects any cue whose kind is not
    /// listed, so a validated record always finds a match.
    /// </summary>
    public BattleEffectSoundKindDefinition KindOf(BattleEffectCueDefinition cue) => Kinds.First(kind => kind.Id == cue.Kind);

    /// <summary>
    /// The order matters. Kind ids must be collected before cues are checked against them, and cue
    /// ids must be collected before the bed cue and engines refer to them.
    /// </summary>
    internal HashSet<string> Validate(string source)
    {
        // A null array also fails this pattern, so 0 kinds, 33 kinds, or a missing array all
        // throw.
        if (Kinds is not { Length: >= 1 and <= 32 })
        {
            throw new InvalidDataException($"{source}: effects 'sound.kinds' needs 1 to 32 kinds.");
        }
        // The comparison is ordinal, so "Fire" and "fire" count as two distinct ids.
        var kinds = new HashSet<string>(StringComparer.Ordinal);
        foreach (var kind in Kinds)
        {
            if (kind is null) throw new InvalidDataException($"{source}: effects 'sound.kinds' cannot hold null.");
            kind.Validate(source);
            // HashSet.Add returns false for an id it already holds, which is how a repeated id is
            // caught.
            if (!kinds.Add(kind.Id)) throw new InvalidDataException($"{source}: effects sound kind '{kind.Id}' occurs twice.");
        }
        if (Cues is not { Length: >= 1 and <= 512 })
        {
            throw new InvalidDataException($"{source}: effects 'sound.cues' needs 1 to 512 cues.");
        }
        var cueIds = new HashSet<string>(StringComparer.Ordinal);
        foreach (var cue in Cues)
        {
            if (cue is null) throw new InvalidDataException($"{source}: effects 'sound.cues' cannot hold null.");
            ContentRules.RequireId(cue.Id, source, "effects sound cue id");
            if (!cueIds.Add(cue.Id)) throw new InvalidDataException($"{source}: effects sound cue '{cue.Id}' occurs twice.");
            // A blank path gives an empty extension here, so the check below rejects it whatever
            // its extension would have been.
            var extension = string.IsNullOrWhiteSpace(cue.Path) ? "" : Path.GetExtension(cue.Path);
            // A path must be non-blank, relative, and end in .wav or .ogg in any letter case. For
            // example, "hits/a.OGG" passes, while "C:/a.ogg" and "a.mp3" fail.
            if (string.IsNullOrWhiteSpace(cue.Path) || Path.IsPathRooted(cue.Path)
                || (!string.Equals(extension, ".wav", StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(extension, ".ogg", StringComparison.OrdinalIgnoreCase)))
            {
                throw new InvalidDataException($"{source}: effects sound cue '{cue.Id}' needs a relative path to a PCM WAV or OGG Vorbis file.");
            }
            BattleEffectRules.Number(cue.Gain, 0f, 1f, source, $"sound cue {cue.Id} gain");
            // A null kind is rejected together with an unknown one, so every cue links to a
            // declared kind.
            if (cue.Kind is null || !kinds.Contains(cue.Kind))
            {
                throw new InvalidDataException($"{source}: effects sound cue '{cue.Id}' names kind '{cue.Kind}', which is not in effects.sound.kinds.");
            }
            // Pitch variation and maximum copies are optional. They are checked only when present.
            if (cue.PitchVariation is { } pitchVariation)
            {
                BattleEffectRules.Number(pitchVariation, 0f, 1f, source, $"sound cue {cue.Id} pitchVariation");
            }
            if (cue.MaximumCopies is { } maximumCopies)
            {
                BattleEffectRules.Whole(maximumCopies, 0, 1024, source, $"sound cue {cue.Id} maximumCopies");
            }
        }
        // Null is rejected here as well, since the foreach below would fail on a null array.
        if (MusicPaths is null || MusicPaths.Length > 16)
        {
            throw new InvalidDataException($"{source}: effects 'sound.musicPaths' holds at most 16 tracks.");
        }
        foreach (var path in MusicPaths)
        {
            if (string.IsNullOrWhiteSpace(path) || Path.IsPathRooted(path)
                || (!Path.GetExtension(path).Equals(".wav", StringComparison.OrdinalIgnoreCase)
                    && !Path.GetExtension(path).Equals(".ogg", StringComparison.OrdinalIgnoreCase)))
            {
                throw new InvalidDataException($"{source}: effects 'sound.musicPaths' needs relative paths to PCM WAV or Ogg Vorbis files.");
            }
        }
        // Duplicates are compared by exact text, so paths that differ only in letter case are not
        // treated as the same track.
        if (MusicPaths.Distinct(StringComparer.Ordinal).Count() != MusicPaths.Length)
        {
            throw new InvalidDataException($"{source}: effects 'sound.musicPaths' names a track twice.");
        }
        BattleEffectRules.Number(MusicGain, 0f, 1f, source, "sound.musicGain");
        if (BedCueId is not null)
        {
            // The single bed cue id is checked against the cue ids gathered above. This step
            // depends on the cue loop having run first.
            BattleEffectRules.Cues([BedCueId], cueIds, 1, source, "sound.bedCueId");
        }
        BattleEffectRules.Range(BedGain, 0f, 1f, source, "sound.bedGain");
        // The lower bound of 0.1 keeps the shot count needed for full bed gain above zero.
        BattleEffectRules.Number(BedShotsForFull, 0.1f, 100000f, source, "sound.bedShotsForFull");
        if (Space is null) throw new InvalidDataException($"{source}: effects 'sound.space' is required.");
        Space.Validate(source);
        BattleEffectRules.Whole(ChannelSources, 1, 100_000, source, "sound.channelSources");
        BattleEffectSoundMaterialDefinition.Bands(AirAbsorption, 0f, 1f, source, "sound.airAbsorption");
        Reverb?.Validate(source);
        Occlusion?.Validate(source);
        // These two materials are required, while reverb and occlusion above may be absent and are
        // then skipped.
        if (HullMaterial is null || BodyMaterial is null)
        {
            throw new InvalidDataException($"{source}: effects 'sound.hullMaterial' and 'sound.bodyMaterial' are required.");
        }
        HullMaterial.Validate(source, "sound.hullMaterial");
        BodyMaterial.Validate(source, "sound.bodyMaterial");
        if (WeaponVolume is null || BattleVolume is null)
        {
            throw new InvalidDataException($"{source}: effects 'sound.weaponVolume' and 'sound.battleVolume' are required.");
        }
        WeaponVolume.Validate(source);
        BattleVolume.Validate(source);
        // Engines receive the cue id set so that their cue references can be checked against it.
        Engines?.Validate(source, cueIds);
        if (Drop is null) throw new InvalidDataException($"{source}: effects 'sound.drop' is missing.");
        Drop.Validate(source);
        Moments?.Validate(source);
        UnitVoices?.Validate(source);
        // The caller gets the cue ids it needs to check other references to sound cues.
        return cueIds;
    }
}
