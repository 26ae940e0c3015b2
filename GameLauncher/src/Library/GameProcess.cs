using System.Diagnostics;

namespace GameLauncher.Library;

/// <summary>Starts the game of one version.</summary>
public static class GameProcess
{
    /// <summary>
    /// Starts the version's program in its own folder, handing it the base data folder, the mod
    /// folders in load order, the saves folder and the log folder:
    /// <c>--data D [--mod M]... --saves S --logs L</c>. A Game.App.dll runs through dotnet.
    /// </summary>
    public static Process Start(InstalledVersion version, LauncherPaths paths, IEnumerable<string> modFolders)
    {
        var data = GameDataFolder.Find(version) ?? throw new InvalidDataException(
            $"Version {version.Version} in {version.Folder} has no game data (data/mod.json). Install it again.");
        var program = Path.Combine(version.Folder, version.Executable);
        var library = program.EndsWith(".dll", StringComparison.OrdinalIgnoreCase);
        // The working folder is exactly the version's folder: LauncherState tells the running
        // version by it.
        var start = new ProcessStartInfo(library ? "dotnet" : program)
        {
            WorkingDirectory = version.Folder,
            UseShellExecute = false,
        };
        if (library) start.ArgumentList.Add(program);
        start.ArgumentList.Add("--data");
        start.ArgumentList.Add(data);
        foreach (var mod in modFolders)
        {
            start.ArgumentList.Add("--mod");
            start.ArgumentList.Add(mod);
        }
        start.ArgumentList.Add("--saves");
        start.ArgumentList.Add(paths.Saves);
        start.ArgumentList.Add("--logs");
        start.ArgumentList.Add(paths.Logs);
        return Process.Start(start)!;
    }
}

/// <summary>One start of the game, and once it ended its exit code and log.</summary>
public sealed record GameRun(string Version, DateTime StartedUtc)
{
    /// <summary>Null while the game runs.</summary>
    public int? ExitCode { get; init; }
    public string? LogFile { get; init; }
    public bool Failed => ExitCode is not (null or 0);
}

/// <summary>The logs the game writes into <see cref="LauncherPaths.Logs"/>, one a run.</summary>
public static class GameLogs
{
    public static string? Newest(LauncherPaths paths) => NewestSince(paths, DateTime.MinValue);

    /// <summary>The newest log written at or after utc, such as the log of a run that started then.</summary>
    public static string? NewestSince(LauncherPaths paths, DateTime utc) =>
        !Directory.Exists(paths.Logs) ? null : new DirectoryInfo(paths.Logs).EnumerateFiles("game-*.log")
            .Where(file => file.LastWriteTimeUtc >= utc)
            .MaxBy(file => file.LastWriteTimeUtc)?.FullName;
}

public static class GameDataFolder
{
    /// <summary>The version's base data folder: its data folder when that holds mod.json, else null.</summary>
    public static string? Find(InstalledVersion version)
    {
        var data = Path.Combine(version.Folder, "data");
        return File.Exists(Path.Combine(data, "mod.json")) ? data : null;
    }
}
