/*
 * Declares sound sets, which map cue ids to replacement audio files, and checks them against the
 * rest of the loaded content. SoundSetRules.Validate first gathers every cue id that campaign
 * audio entries or battle effect sounds declare, and then walks each sound set's cues. A set
 * passes only if its cue ids are present, unique within the set and all in that gathered pool, and
 * each path is an .ogg or .wav file under the mod's assets folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>Named sound replacements for one audio pack.</summary>
public sealed record SoundSetDefinition : IContentDefinition
{
    /// <summary>Unique identifier.</summary>
    [JsonRequired] public required string Id { get; init; }

    /// <summary>Cue replacements. An empty list replaces nothing.</summary>
    [JsonRequired] public required SoundSetCueDefinition[] Cues { get; init; }
}

/// <summary>One replacement sound for a semantic cue.</summary>
public sealed record SoundSetCueDefinition
{
    /// <summary>Cue this sound plays for.</summary>
    [JsonRequired] public required string CueId { get; init; }

    /// <summary>Path of an OGG Vorbis or PCM WAV file relative to the mod's <c>assets</c> folder.</summary>
    [JsonRequired] public required string Path { get; init; }

    /// <summary>Repeat while playing.</summary>
    public bool Loop { get; init; }
}

internal static class SoundSetRules
{
    internal static void Validate(ContentCatalog content)
    {
        // The pool is filled from both sources before any set is checked, so a set may replace a
        // cue from either one; matching is ordinal and case-sensitive.
        var known = new HashSet<string>(StringComparer.Ordinal);
        foreach (var entry in content.CampaignAudio.Entries)
            foreach (var sound in entry.Definition.Cues) known.Add(sound.Id);
        foreach (var entry in content.Battles.Entries)
            if (entry.Definition.Effects?.Sound is { } sound)
                foreach (var cue in sound.Cues) known.Add(cue.Id);

        foreach (var entry in content.SoundSets.Entries)
        {
            var definition = entry.Definition;
            // A null cues list fails this pattern too, so it throws here rather than in the loop.
            if (definition.Cues is not { Length: <= 4096 })
                throw new InvalidDataException($"{entry.Source}: sound set '{definition.Id}' needs a cues list of up to 4096 entries.");
            // Duplicates are tracked per set, so two different sets may both replace the same cue.
            var seen = new HashSet<string>(StringComparer.Ordinal);
            foreach (var cue in definition.Cues)
            {
                if (cue is null) throw new InvalidDataException(entry.Source + ": sound set cues cannot be null.");
                ContentRules.RequireId(cue.CueId, entry.Source, "sound set cue");
                if (!seen.Add(cue.CueId)) throw new InvalidDataException($"{entry.Source}: sound set '{definition.Id}' names cue '{cue.CueId}' twice. Keep one entry.");
                if (!known.Contains(cue.CueId))
                    throw new InvalidDataException($"{entry.Source}: sound set '{definition.Id}' names cue '{cue.CueId}', which no battle or campaign audio has.");
                ContentRules.ResolvePath(Path.Combine(entry.ModDirectory, "assets"), cue.Path, entry.Source);
                string extension = Path.GetExtension(cue.Path);
                // The extension test ignores case, so "music.OGG" passes. It reads only the file
                // name, not the file's contents.
                if (!extension.Equals(".ogg", StringComparison.OrdinalIgnoreCase) && !extension.Equals(".wav", StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException(entry.Source + ": sound set cue '" + cue.CueId + "' needs an OGG Vorbis or PCM WAV file.");
            }
        }
    }
}
