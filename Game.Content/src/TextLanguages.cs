namespace Game.Content;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>Discovers the complete-language packages a mod ships.</summary>
/// <remarks>
/// A complete language lives in its own folder, text/&lt;id&gt;/:
///
///     text/fr/language.json     manifest
///     text/fr/ui.json           its keys — or several json files, loaded in name order
/// </remarks>
public static class TextLanguages
{
    /// <summary>Reserved id that never names a language package.</summary>
    public const string Pseudo = "pseudo";

    /// <summary>The base game's language id.</summary>
    public const string English = "en";

    /// <summary>Whether an id may name a language folder.</summary>
    public static bool IsId(string id)
    {
        // Ids are 1 to 16 characters, lowercase ASCII letters, digits and single inner hyphens, so
        // "pt-br" passes while "-fr", "fr-", "a--b" and "FR" fail.
        if (string.IsNullOrEmpty(id) || id.Length > 16
            || id.StartsWith('-') || id.EndsWith('-') || id.Contains("--", StringComparison.Ordinal))
        {
            return false;
        }

        // Uppercase is rejected, so a folder named "Fr" is never read as "fr" on a
        // case-insensitive file system.
        foreach (char c in id)
        {
            if (!(char.IsAsciiLetterLower(c) || char.IsAsciiDigit(c) || c == '-'))
            {
                return false;
            }
        }

        return true;
    }

    internal const string ManifestName = "language.json";

    internal static string Folder(string modDirectory, string language) =>
        Path.Combine(modDirectory, "text", language);

    /// <summary>The json files of one language, in ordinal name order (the manifest excluded).</summary>
    internal static string[] Files(string modDirectory, string language)
    {
        var folder = Folder(modDirectory, language);
        if (!Directory.Exists(folder))
        {
            return [];
        }

        // Ordinal ordering keeps load order the same on every platform, so a later file's keys win
        // the same way everywhere; the manifest is matched ignoring case.
        return [.. Directory.GetFiles(folder, "*.json", SearchOption.TopDirectoryOnly)
            .Where(path => !string.Equals(Path.GetFileName(path), ManifestName, StringComparison.OrdinalIgnoreCase))
            .Select(Path.GetFullPath)
            .Order(StringComparer.Ordinal)];
    }

    /// <summary>Every complete language package in a mod, as id and manifest path pairs.</summary>
    /// <remarks>A language folder counts only while its id is valid and its manifest exists.</remarks>
    internal static IEnumerable<(string Id, string Manifest)> Manifests(string modDirectory)
    {
        var root = Path.Combine(modDirectory, "text");
        if (!Directory.Exists(root))
        {
            yield break;
        }

        // Folders are visited in ordinal order so language discovery is deterministic regardless
        // of how the file system lists them.
        foreach (var folder in Directory.GetDirectories(root).Order(StringComparer.Ordinal))
        {
            var id = Path.GetFileName(folder);
            var manifest = Path.Combine(folder, ManifestName);
            // The reserved pseudo id is skipped even when its folder and manifest exist.
            if (IsId(id) && id != Pseudo && File.Exists(manifest))
            {
                yield return (id, Path.GetFullPath(manifest));
            }
        }
    }
}
