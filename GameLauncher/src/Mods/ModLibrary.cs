using System.IO.Compression;
using System.Text.Json;
using System.Text.Json.Serialization;
using Game.Content;
using GameLauncher.Library;

namespace GameLauncher.Mods;

/// <summary>
/// One folder in the mods folder. A folder whose mod.json cannot be read, or that lacks a file its
/// manifest names, has no manifest or an error, and is never started with.
/// </summary>
public sealed record InstalledMod(string Id, string Folder, ModManifest? Manifest, long SizeBytes, string? Error);

/// <summary>The mods folder: what is in it, what may load together and in which order, and adding to it.</summary>
public static class ModLibrary
{
    /// <summary>The manifest version this game reads.</summary>
    private const int SchemaVersion = 1;
    /// <summary>The game's own content, always loaded first and never a mod to turn on.</summary>
    private const string BaseId = "velnovel.base";

    /// <summary>Read as strictly as the game reads it: a member it does not know is an error.</summary>
    private static readonly JsonSerializerOptions Json = new(LauncherSettings.Json)
    {
        UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
    };

    public static List<InstalledMod> Scan(string modsFolder) =>
        !Directory.Exists(modsFolder) ? [] : Directory.GetDirectories(modsFolder)
            .Order(StringComparer.Ordinal)
            .Select(Read)
            .ToList();

    private static InstalledMod Read(string folder)
    {
        var size = DiskSize.Of(folder);
        var path = Path.Combine(folder, "mod.json");
        try
        {
            var manifest = JsonSerializer.Deserialize<ModManifest>(File.ReadAllText(path), Json)
                ?? throw new JsonException("The file holds null.");
            var missing = manifest.Files.FirstOrDefault(file => !File.Exists(Path.Combine(folder, file)));
            return new InstalledMod(manifest.Id, folder, manifest, size,
                missing is null ? null : $"Its file {missing} is missing.");
        }
        catch (Exception error) when (error is IOException or JsonException)
        {
            return new InstalledMod(Path.GetFileName(folder), folder, null, size,
                $"Its mod.json cannot be read: {error.Message}");
        }
    }

    /// <summary>
    /// Why a mod cannot start among the enabled ones, or null: it is broken, made for another
    /// version of the game, or needs a mod that is not on.
    /// </summary>
    public static string? Problem(InstalledMod mod, List<InstalledMod> enabled)
    {
        if (mod.Error is not null || mod.Manifest is not { } manifest) return mod.Error;
        if (manifest.SchemaVersion != SchemaVersion)
            return $"It is made for another version of the game (manifest version {manifest.SchemaVersion}).";
        var missing = manifest.Requires.Where(id => id != BaseId && !enabled.Any(other => other.Id == id)).ToList();
        return missing.Count == 0 ? null : "It needs " + string.Join(", ", missing) + ", which is not on.";
    }

    /// <summary>By the load order the mod's maker set, then by id, so the order never depends on the disk.</summary>
    public static int LoadOrder(InstalledMod a, InstalledMod b)
    {
        var order = (a.Manifest?.LoadOrder ?? int.MaxValue).CompareTo(b.Manifest?.LoadOrder ?? int.MaxValue);
        return order != 0 ? order : string.CompareOrdinal(a.Id, b.Id);
    }

    /// <summary>Copies a folder holding a readable mod.json into the mods folder; returns the new folder.</summary>
    public static string AddFolder(string folder, string modsFolder)
    {
        var mod = Read(folder);
        if (mod.Manifest is null)
            throw new InvalidDataException($"{folder} is not a mod: {mod.Error}");
        var target = Path.Combine(modsFolder, Path.GetFileName(Path.TrimEndingDirectorySeparator(folder)));
        if (Directory.Exists(target))
            throw new IOException($"The mods folder already has a mod in {Path.GetFileName(target)}. Remove that one first.");
        FolderMove.Copy(folder, target, () => { });
        return target;
    }

    /// <summary>
    /// Unpacks a mod zip, whose mod.json is at its top or in its one folder, into the mods folder;
    /// returns the new folder.
    /// </summary>
    public static string AddZip(string zip, string modsFolder)
    {
        var temporary = Path.Combine(Path.GetTempPath(), "mod-" + Guid.NewGuid().ToString("N"));
        // The mod's folder is named after the zip, unless the zip holds the folder itself.
        var unpacked = Path.Combine(temporary, Path.GetFileNameWithoutExtension(zip));
        try
        {
            ZipFile.ExtractToDirectory(zip, unpacked);
            var folder = !File.Exists(Path.Combine(unpacked, "mod.json")) && Directory.GetFiles(unpacked).Length == 0
                && Directory.GetDirectories(unpacked) is [var inner] ? inner : unpacked;
            return AddFolder(folder, modsFolder);
        }
        finally
        {
            if (Directory.Exists(temporary)) Directory.Delete(temporary, recursive: true);
        }
    }
}
