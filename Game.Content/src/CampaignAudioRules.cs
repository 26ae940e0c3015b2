/*
 * Validates every campaign audio definition in the catalog and stops at the first broken rule with
 * an InvalidDataException that names the entry's source. For each entry it checks the top-level
 * counts and the music gain, then builds a set of cue IDs from the cues. That set is then used to
 * check the required cue names, the variants, the ambience cue references and the planet cue
 * lists. Those checks need the set to be filled first. Sound files are checked through path
 * resolution and an extension test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Game.Content;

internal static class CampaignAudioRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (ContentEntry<CampaignAudioDefinition> entry in content.CampaignAudio.Entries)
        {
            CampaignAudioDefinition audio = entry.Definition;
            // MusicPaths may be empty, but Cues needs at least one entry; float.IsFinite rejects a
            // NaN or infinite MusicGain before the range test.
            if (audio.Cues is null || audio.Cues.Length < 1 || audio.Cues.Length > 320 ||
                audio.MusicPaths is null || audio.MusicPaths.Length > 16 ||
                !float.IsFinite(audio.MusicGain) || audio.MusicGain < 0f || audio.MusicGain > 1f)
                throw new InvalidDataException(entry.Source +
                    ": supply 1-320 cues, up to 16 music tracks, and musicGain from 0 to 1.");

            // Ordinal comparison makes "Danger" and "danger" two distinct IDs.
            var ids = new HashSet<string>(StringComparer.Ordinal);
            foreach (CampaignSoundDefinition cue in audio.Cues)
            {
                if (cue is null)
                    throw new InvalidDataException(entry.Source + ": audio cues cannot be null.");
                ContentRules.RequireId(cue.Id, entry.Source, "audio cue");
                // Add returns false for an ID already seen, so a repeated cue ID fails here. Gain
                // and cooldown limits are inclusive, so 0 and 60000 both pass.
                if (!ids.Add(cue.Id) || !float.IsFinite(cue.Gain) || cue.Gain < 0f || cue.Gain > 1f ||
                    cue.CooldownMs < 0 || cue.CooldownMs > 60000)
                    throw new InvalidDataException(entry.Source +
                        ": use unique cue IDs, gain from 0 to 1, and cooldownMs from 0 to 60000.");
                RequireSoundFile(entry.ModDirectory, cue.Path, entry.Source);
            }

            // Each name gets the "twspace.cue." prefix, so "danger" must exist as
            // "twspace.cue.danger". Because there are 16 names, a valid entry has at least 16 cues
            // despite the lower limit of 1 above.
            foreach (string required in new[]
            {
                "select.fleet", "select.world", "select.station", "select.object",
                "order.accepted", "order.rejected", "work.started", "turn.complete",
                "work.complete", "danger", "fleet.arrived", "ui.activate",
                "ui.open", "ui.close", "ui.adjust", "ui.alert-preview"
            })
            {
                if (!ids.Contains("twspace.cue." + required))
                    throw new InvalidDataException(entry.Source + ": campaign audio needs cue 'twspace.cue." +
                        required + "'.");
            }

            SoundCueVariantsDefinition.Validate(audio.Variants, ids, entry.Source, "variants");
            foreach (string path in audio.MusicPaths)
                RequireSoundFile(entry.ModDirectory, path, entry.Source);

            // Capping the length at the enum's member count, together with the unique-source check
            // below, allows at most one ambience per source; an empty array passes.
            if (audio.AmbientVoices < 1 || audio.AmbientVoices > 5 || audio.Ambience is null ||
                audio.Ambience.Length > Enum.GetValues<CampaignAmbientSource>().Length)
                throw new InvalidDataException(entry.Source +
                    ": use 1-5 ambient voices and up to one ambience definition for each source.");

            var sources = new HashSet<CampaignAmbientSource>();
            foreach (CampaignAmbienceDefinition ambience in audio.Ambience)
            {
                // Enum.IsDefined rejects numeric source values that match no declared member.
                if (ambience is null || !Enum.IsDefined(ambience.Source) || !sources.Add(ambience.Source) ||
                    ambience.CueIds is null || ambience.CueIds.Length < 1 || ambience.CueIds.Length > 24 ||
                    ambience.CueIds.Any(cue => string.IsNullOrEmpty(cue) || !ids.Contains(cue)))
                    throw new InvalidDataException(entry.Source +
                        ": each ambience needs a unique source and 1-24 existing cueIds.");

                // The full radius must be strictly greater than the minimum: 4 and 4 fails, while
                // 4 and 1000 passes.
                if (!float.IsFinite(ambience.MinimumRadiusPixels) || !float.IsFinite(ambience.FullRadiusPixels) ||
                    ambience.MinimumRadiusPixels < 4f || ambience.FullRadiusPixels <= ambience.MinimumRadiusPixels ||
                    ambience.FullRadiusPixels > 1000f || !float.IsFinite(ambience.FadeSeconds) ||
                    ambience.FadeSeconds < 0.1f || ambience.FadeSeconds > 2f)
                    throw new InvalidDataException(entry.Source +
                        ": ambience radius must increase from at least 4 to at most 1000 pixels; fadeSeconds must be 0.1-2.");

                if (ambience.Planets is { Length: > 0 } && ambience.Source != CampaignAmbientSource.World)
                    throw new InvalidDataException(entry.Source + ": only the World ambience has planets.");
                // PlanetCues throws on null, so every ambience must carry a Planets array; for
                // non-World sources it has to be empty.
                PlanetCues(content, ambience.Planets, ids, entry.Source, "ambience planets");
            }

            // Duplicates are checked only after every path has passed RequireSoundFile.
            if (audio.MusicPaths.Distinct(StringComparer.Ordinal).Count() != audio.MusicPaths.Length)
                throw new InvalidDataException(entry.Source + ": do not repeat music paths.");
        }
    }

    /// <summary>
    /// The planets set spans all entries, so one planet ID may appear only once in the whole list,
    /// not just once per entry.
    /// </summary>
    internal static void PlanetCues(ContentCatalog content, CampaignPlanetCuesDefinition[]? entries,
        HashSet<string> cues, string source, string field)
    {
        if (entries is null || entries.Length > 16)
            throw new InvalidDataException(source + ": " + field + " needs up to 16 entries.");

        var planets = new HashSet<string>(StringComparer.Ordinal);
        foreach (CampaignPlanetCuesDefinition entry in entries)
        {
            if (entry is null || entry.PlanetIds is null || entry.PlanetIds.Length < 1 || entry.PlanetIds.Length > 64 ||
                entry.CueIds is null || entry.CueIds.Length < 1 || entry.CueIds.Length > 24 ||
                entry.CueIds.Any(cue => string.IsNullOrEmpty(cue) || !cues.Contains(cue)))
                throw new InvalidDataException(source + ": each entry of " + field +
                    " needs 1-64 planetIds and 1-24 existing cueIds.");

            foreach (string planetId in entry.PlanetIds)
            {
                // The returned planet is discarded; the call is made only for the lookup itself.
                content.Planets.Find(planetId, source + " " + field + " planetIds");
                if (!planets.Add(planetId))
                    throw new InvalidDataException($"{source}: planet '{planetId}' is in two entries of {field}.");
            }
        }
    }

    /// <summary>
    /// The extension test is case-insensitive, so ".WAV" passes; only the name is inspected, not
    /// the file contents.
    /// </summary>
    private static void RequireSoundFile(string directory, string path, string source)
    {
        ContentRules.ResolvePath(directory, path, source);
        string extension = Path.GetExtension(path);
        if (!string.Equals(extension, ".wav", StringComparison.OrdinalIgnoreCase) &&
            !string.Equals(extension, ".ogg", StringComparison.OrdinalIgnoreCase))
            throw new InvalidDataException(source + ": campaign audio requires PCM WAV or Ogg Vorbis files.");
    }
}
