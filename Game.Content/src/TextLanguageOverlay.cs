using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Game.Content;

/// <summary>Overlaying, wire records and the pseudo-language. Split from TextLanguages.cs.</summary>
internal static partial class TextLanguageOverlay
{
    /// <summary>
    /// Resolves the language, transforms or overlays catalog.TextTable in
    /// place and records the language, the mod directories and the
    /// warnings on the catalog.
    /// </summary>
    internal static void Apply(ContentCatalog catalog, IReadOnlyList<string> modDirectories, string language)
    {
        // Collected only here; Read passes null so the same helpers stay silent.
        List<string> warnings = [];
        TextLanguage resolved = Resolve(modDirectories, language, warnings);
        catalog.Language = resolved;
        // Copied so later changes to the caller's list do not alter the catalog.
        catalog.ModDirectories = modDirectories.ToArray();
        if (resolved.IsPseudo)
        {
            // The pseudo-language transforms English in place and never reads overlay files.
            Pseudo(catalog.TextTable);
        }
        else if (resolved.Id != "en")
        {
            Overlay(catalog.TextTable, modDirectories, resolved.Id, warnings);
        }
        // Assigned last, after every helper has added its warnings.
        catalog.TextWarnings = [.. warnings];
    }

    /// <summary>
    /// Builds a text table from the mods' English files and the given
    /// language, without collecting warnings. A malformed English file
    /// throws; an unknown language stays English.
    /// </summary>
    internal static TextLanguageTable Read(IReadOnlyList<string> modDirectories, string language)
    {
        // Ordinal keys: "Menu.play" and "menu.play" are different keys.
        Dictionary<string, string> text = new(StringComparer.Ordinal);
        // Repeats are checked per directory: a later mod replacing a key
        // is the normal overlay case.
        foreach (string directory in modDirectories)
        {
            // Reset for each mod, so one mod repeating a key throws while a later mod may replace
            // it.
            HashSet<string> seen = new(StringComparer.Ordinal);
            foreach (string path in TextLanguages.Files(directory, "en"))
            {
                foreach ((string key, string value) in ReadText(path).Text)
                {
                    ContentRules.RequireId(key, path, "text key");
                    // Unlike overlays, an empty or repeated English value is an error, because
                    // English has no fallback.
                    if (string.IsNullOrWhiteSpace(value) || !seen.Add(key))
                    {
                        throw new InvalidDataException(path + ": text '" + key + "' is empty or repeated in this mod. Supply one nonempty value.");
                    }
                    text[key] = value;
                }
            }
        }
        // Resolved after the English table is complete, so Pseudo and Overlay see every key.
        TextLanguage resolved = Resolve(modDirectories, language, null);
        if (resolved.IsPseudo)
        {
            // Every value, as the runtime table does.
            Pseudo(text);
        }
        else if (resolved.Id != "en")
        {
            Overlay(text, modDirectories, resolved.Id, null);
        }
        return new TextLanguageTable(text, resolved);
    }

    /// <summary>Every language the mods offer, English first.</summary>
    internal static TextLanguage[] Languages(IReadOnlyList<string> modDirectories) => Manifests(modDirectories);

    /// <summary>Read and schema-check one text document.</summary>
    internal static TextDocument ReadText(string path)
    {
        TextDocument document = Read<TextDocument>(path);
        if (document.SchemaVersion != 1)
        {
            throw new InvalidDataException($"{path}: unsupported schemaVersion {document.SchemaVersion}. This loader requires version 1.");
        }
        if (document.Text is null)
        {
            throw new InvalidDataException(path + ": text must be an object.");
        }
        return document;
    }

    /// <summary>
    /// The requested language, else English. The pseudo-language is always
    /// resolvable whatever a mod ships: it is the transform of English, and
    /// its culture is fr-FR.
    /// </summary>
    private static TextLanguage Resolve(IReadOnlyList<string> modDirectories, string language,
        List<string>? warnings)
    {
        // Manifests always puts English at index 0 or throws, so manifests[0] is safe to take as
        // English.
        TextLanguage[] manifests = Manifests(modDirectories);
        TextLanguage english = manifests[0];
        // Null or empty also means English.
        if (string.IsNullOrEmpty(language) || language == "en")
        {
            MissingFonts(modDirectories, english.Id, warnings);
            return english;
        }
        if (language == "pseudo")
        {
            // Uses English's fonts and plural rule, since its text is transformed English.
            return new TextLanguage("pseudo", TextLanguagePseudo.Transform(english.NativeName), TextLanguagePseudo.CultureId, english.PluralRule, english.Fonts);
        }
        TextLanguage? resolved = Array.Find(manifests, item => item.Id == language);
        if (resolved is null)
        {
            // Only an unknown language warns; the caller still gets a usable English table.
            warnings?.Add($"Language '{language}' has no text/{language}/language.json in any mod. The game shows English.");
            return english;
        }
        MissingFonts(modDirectories, resolved.Id, warnings);
        return resolved;
    }

    /// <summary>
    /// Reads every manifest on each call; Resolve and MissingFonts reread the files rather than
    /// caching.
    /// </summary>
    private static TextLanguage[] Manifests(IReadOnlyList<string> modDirectories)
    {
        // A later mod's manifest replaces an earlier one's for the same
        // language. English comes first, the rest in ordinal order.
        Dictionary<string, (TextLanguageManifest Manifest, string Mod, string Path)> found = new(StringComparer.Ordinal);
        foreach (string directory in modDirectories)
        {
            foreach ((string id, string path) in TextLanguages.Manifests(directory))
            {
                // Indexer assignment keeps the last mod's manifest, its directory and path for
                // font resolution.
                found[id] = (ReadManifest(path), directory, path);
            }
        }
        // Checked after all mods so English may come from any mod, not only the first.
        if (!found.ContainsKey("en"))
        {
            throw new InvalidDataException("The base mod needs text/en/language.json: English is the fallback of every language.");
        }
        // Fonts that do not exist are dropped silently here; MissingFonts reports them separately.
        return [.. found
            .OrderBy(pair => pair.Key == "en" ? 0 : 1)
            .ThenBy(pair => pair.Key, StringComparer.Ordinal)
            .Select(pair => new TextLanguage(pair.Key, pair.Value.Manifest.NativeName, pair.Value.Manifest.CultureId,
                pair.Value.Manifest.PluralRule, [.. pair.Value.Manifest.Fonts
                    .Select(font => ContentRules.ResolvePath(pair.Value.Mod, font, pair.Value.Path))
                    .Where(File.Exists)]))];
    }

    /// <summary>
    /// A declared font that no mod provides: the game draws empty boxes for
    /// every character only that font has. Reported as a warning.
    /// </summary>
    private static void MissingFonts(IReadOnlyList<string> modDirectories, string language,
        List<string>? warnings)
    {
        // Without a warnings list there is nothing to report, so the manifest is not reread.
        if (warnings is null)
        {
            return;
        }
        (string Mod, string Path)? manifest = null;
        foreach (string directory in modDirectories)
        {
            foreach ((string id, string path) in TextLanguages.Manifests(directory))
            {
                if (id == language)
                {
                    // Last match wins, matching which manifest Manifests keeps.
                    manifest = (directory, path);
                }
            }
        }
        if (manifest is null)
        {
            return;
        }
        foreach (string font in ReadManifest(manifest.Value.Path).Fonts)
        {
            if (!File.Exists(ContentRules.ResolvePath(manifest.Value.Mod, font, manifest.Value.Path)))
            {
                warnings.Add(manifest.Value.Path + ": font '" + font + "' is missing. Characters that only it has show as empty boxes.");
            }
        }
    }

    /// <summary>
    /// Every manifest is validated even if its language is never selected, so one bad file fails
    /// the whole list.
    /// </summary>
    private static TextLanguageManifest ReadManifest(string path)
    {
        TextLanguageManifest manifest = Read<TextLanguageManifest>(path);
        if (manifest.SchemaVersion != 1)
        {
            throw new InvalidDataException($"{path}: unsupported schemaVersion {manifest.SchemaVersion}. This loader requires version 1.");
        }
        if (string.IsNullOrWhiteSpace(manifest.NativeName) || string.IsNullOrWhiteSpace(manifest.CultureId)
            || manifest.Fonts is null || !Enum.IsDefined(manifest.PluralRule))
        {
            throw new InvalidDataException(path + ": give nativeName, cultureId, a known pluralRule and a fonts list.");
        }
        // Validated here so DisplayCulture's invariant fallback is only reached for manifests
        // built elsewhere, such as the fallback record.
        try { _ = System.Globalization.CultureInfo.GetCultureInfo(manifest.CultureId); }
        catch (System.Globalization.CultureNotFoundException exception)
        {
            throw new InvalidDataException(path + ": cultureId '" + manifest.CultureId + "' is unknown. Use a supported culture, such as 'en-GB'.", exception);
        }
        return manifest;
    }

    private static void Pseudo(Dictionary<string, string> text)
    {
        // Keys are copied to an array because assigning through the indexer during enumeration of
        // Keys would throw.
        foreach (string key in text.Keys.ToArray())
        {
            text[key] = TextLanguagePseudo.Transform(text[key]);
        }
    }

    /// <summary>
    /// English-keyed overlay: keys that are neither English keys nor plural
    /// forms of one are ignored with a warning; empty values and keys
    /// repeated within one mod are ignored with a warning; placeholders are
    /// compared with the English text.
    /// </summary>
    private static void Overlay(Dictionary<string, string> text, IReadOnlyList<string> modDirectories, string language,
        List<string>? warnings)
    {
        // Cleared per mod below: a repeat is judged within one mod, and a later mod may override
        // an earlier one.
        HashSet<string> seen = new(StringComparer.Ordinal);
        foreach (string directory in modDirectories)
        {
            seen.Clear();
            foreach (string path in TextLanguages.Files(directory, language))
            {
                foreach ((string key, string value) in ReadText(path).Text)
                {
                    // Empty translations are skipped so the English value stays, matching the
                    // documented per-key fallback.
                    if (string.IsNullOrWhiteSpace(value) || !seen.Add(key))
                    {
                        warnings?.Add(path + ": text '" + key + "' is empty or repeated in this mod. It is ignored.");
                        continue;
                    }
                    bool found = text.TryGetValue(key, out string? english);
                    // A plural form such as "x.few" with no English key of its own is checked
                    // against English "x.other".
                    if (!found && TextPlural.IsForm(key, out string? family))
                    {
                        text.TryGetValue(family + ".other", out english);
                    }
                    // Null both when the key is unknown and when its family has no ".other" text.
                    if (english is null)
                    {
                        warnings?.Add(path + ": text '" + key + "' is not an English key. It is ignored.");
                        continue;
                    }
                    if (warnings is not null)
                    {
                        // exact is true only for a real English key; plural forms skip the
                        // left-out check.
                        ComparePlaceholders(path, key, value, english, exact: found, warnings);
                    }
                    // A key accepted through its family is added as a new entry, so English gains
                    // no such key but the table does.
                    text[key] = value;
                }
            }
        }
    }

    /// <summary>
    /// Placeholders: an invented name is reported, because nothing fills
    /// it. A left-out English one is reported only when the key is itself
    /// an English key; a plural form compared with the ".other" text may
    /// leave some out.
    /// </summary>
    private static void ComparePlaceholders(string path, string key, string value, string english,
        bool exact, List<string> warnings)
    {
        // Sets, so a placeholder used twice is reported once.
        HashSet<string> own = [.. Placeholder().Matches(value).Select(match => match.Value)];
        HashSet<string> expected = [.. Placeholder().Matches(english).Select(match => match.Value)];
        foreach (string invented in own.Where(item => !expected.Contains(item)))
        {
            warnings.Add($"{path}: text '{key}' uses {invented}, which English does not fill. It shows as written.");
        }
        if (exact)
        {
            foreach (string dropped in expected.Where(item => !own.Contains(item)))
            {
                warnings.Add($"{path}: text '{key}' leaves out {dropped}, which English shows.");
            }
        }
    }

    internal static T Read<T>(string path)
    {
        try
        {
            using FileStream stream = File.OpenRead(path);
            // A JSON null document deserializes to null and is turned into the same
            // InvalidDataException as other bad input.
            return System.Text.Json.JsonSerializer.Deserialize(stream, ContentJsonContext.Default.GetTypeInfo(typeof(T))!) is T document
                ? document : throw new InvalidDataException(path + ": the document cannot be null.");
        }
        catch (System.Text.Json.JsonException exception)
        {
            throw new InvalidDataException($"{path}: invalid JSON at {exception.Path}, line {exception.LineNumber}. {exception.Message}", exception);
        }
    }

    /// <summary>
    /// Only lowercase letters, digits, underscore and hyphen inside braces count; "{Name}" is not a
    /// placeholder.
    /// </summary>
    [GeneratedRegex(@"\{[a-z0-9_-]+\}")]
    private static partial Regex Placeholder();
}
