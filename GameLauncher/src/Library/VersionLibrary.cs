using System.Diagnostics;
using System.Text.Json;

namespace GameLauncher.Library;

/// <summary>One version on this machine: an installed release, or a local build the player added.</summary>
public sealed record InstalledVersion
{
    public required string Version { get; init; }
    public required string Folder { get; init; }
    /// <summary>The program, relative to <see cref="Folder"/>.</summary>
    public required string Executable { get; init; }
    public required string Channel { get; init; }
    public int SaveFormat { get; init; }
    public DateTime InstalledUtc { get; init; }
    public bool IsLocal { get; init; }
}

/// <summary>The versions under the install folder and the local builds, and removing them.</summary>
public static class VersionLibrary
{
    /// <summary>Written last into a version's folder: a folder without it never finished installing.</summary>
    private const string MarkerName = "installed.json";

    private sealed record Marker(string Version, string Executable, string Channel, int SaveFormat, DateTime InstalledUtc);

    /// <summary>
    /// The installed releases newest first, then the local builds in the order they were added.
    /// A folder that is not a complete version is left out with a message in damaged.
    /// </summary>
    public static List<InstalledVersion> Scan(LauncherPaths paths, string[] localBuilds, List<string> damaged)
    {
        var versions = new List<InstalledVersion>();
        var folders = Directory.Exists(paths.Versions) ? Directory.GetDirectories(paths.Versions) : [];
        // A folder still being unpacked is the installer's, not a damaged version.
        foreach (var folder in folders.Where(folder => !folder.EndsWith(".installing", StringComparison.Ordinal)))
        {
            var marker = ReadMarker(folder, damaged);
            if (marker is null) continue;
            if (!File.Exists(Path.Combine(folder, marker.Executable)))
            {
                damaged.Add($"Version {marker.Version} in {folder} is missing its program {marker.Executable}. Remove it and install it again.");
                continue;
            }
            versions.Add(new InstalledVersion
            {
                Version = marker.Version, Folder = folder, Executable = marker.Executable,
                Channel = marker.Channel, SaveFormat = marker.SaveFormat, InstalledUtc = marker.InstalledUtc,
            });
        }
        versions.Sort((a, b) => VersionOrder.Compare(b.Version, a.Version));

        foreach (var folder in localBuilds)
        {
            if (FindLocalExecutable(folder) is not { } program)
            {
                damaged.Add($"The local build in {folder} has no Game.App program any more. Remove it from the list or rebuild it.");
                continue;
            }
            versions.Add(new InstalledVersion
            {
                Version = LocalVersion(folder, program), Folder = folder, Executable = Path.GetFileName(program),
                Channel = "local", InstalledUtc = File.GetLastWriteTimeUtc(program), IsLocal = true,
            });
        }
        return versions;
    }

    private static Marker? ReadMarker(string folder, List<string> damaged)
    {
        var path = Path.Combine(folder, MarkerName);
        if (!File.Exists(path))
        {
            damaged.Add($"The folder {folder} holds no complete version. Remove it, or install that version again.");
            return null;
        }
        try
        {
            return SavedCopy.Parse<Marker>(File.ReadAllText(path), "version marker", path);
        }
        catch (InvalidDataException error)
        {
            damaged.Add($"The version in {folder} is damaged: {error.Message} Remove it and install it again.");
            return null;
        }
    }

    /// <summary>
    /// The version a local build says it is (its program's product version), else its folder's
    /// name.
    /// </summary>
    private static string LocalVersion(string folder, string program)
    {
        var library = Path.Combine(folder, "Game.App.dll");
        var version = File.Exists(library) ? FileVersionInfo.GetVersionInfo(library).ProductVersion : null;
        // The build adds "+<commit>" to the product version; the version is what comes before it.
        return string.IsNullOrEmpty(version) ? Path.GetFileName(Path.TrimEndingDirectorySeparator(folder))
            : version.Split('+')[0];
    }

    public static void WriteMarker(InstalledVersion version) =>
        LauncherSettings.WriteAtOnce(Path.Combine(version.Folder, MarkerName), JsonSerializer.Serialize(
            new Marker(version.Version, version.Executable, version.Channel, version.SaveFormat, version.InstalledUtc),
            LauncherSettings.Json));

    /// <summary>
    /// The installed releases over the limit of old versions, oldest last. The newest, the one
    /// Play starts and the kept ones never count, and local builds are never listed.
    /// </summary>
    public static List<InstalledVersion> OverLimit(List<InstalledVersion> versions, LauncherSettings settings)
    {
        var played = versions.FirstOrDefault(version => version.Version == settings.SelectedVersion)
            ?? versions.FirstOrDefault();
        return versions.Where(version => !version.IsLocal)
            .Skip(1)
            .Where(version => version != played && Array.IndexOf(settings.KeptVersions, version.Version) < 0)
            .Skip(settings.OldVersionsKept)
            .ToList();
    }

    /// <summary>Deletes an installed release's folder.</summary>
    public static void Remove(InstalledVersion version, LauncherPaths paths) => Directory.Delete(version.Folder, recursive: true);

    /// <summary>The program of a local build: Game.App (Game.App.exe on Windows), else Game.App.dll.</summary>
    public static string? FindLocalExecutable(string folder) =>
        new[] { OperatingSystem.IsWindows() ? "Game.App.exe" : "Game.App", "Game.App.dll" }
            .Select(name => Path.Combine(folder, name))
            .FirstOrDefault(File.Exists);
}

public static class VersionOrder
{
    /// <summary>
    /// Compares version strings part by part, numbers as numbers: "1.10" comes after "1.2", and
    /// "1.2" before "1.2.1".
    /// </summary>
    public static int Compare(string a, string b)
    {
        var left = a.Split('.', '-');
        var right = b.Split('.', '-');
        for (var i = 0; i < Math.Min(left.Length, right.Length); i++)
        {
            var order = long.TryParse(left[i], out var x) && long.TryParse(right[i], out var y)
                ? x.CompareTo(y) : string.CompareOrdinal(left[i], right[i]);
            if (order != 0) return order;
        }
        return left.Length.CompareTo(right.Length);
    }
}
