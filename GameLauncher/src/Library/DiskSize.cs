using System.Globalization;

namespace GameLauncher.Library;

/// <summary>Sizes on disk: of a folder, of the free space on a drive, and as text.</summary>
public static class DiskSize
{
    private static readonly string[] Units = ["B", "KB", "MB", "GB", "TB"];

    /// <summary>For example 1288490188 gives "1.2 GB" and 512 gives "512 B".</summary>
    public static string Text(long bytes)
    {
        double value = bytes;
        var unit = 0;
        while (Math.Abs(value) >= 1024 && unit < Units.Length - 1)
        {
            value /= 1024;
            unit++;
        }
        // One decimal below ten, none above: "1.2 GB", "35 GB".
        var format = unit == 0 || Math.Abs(value) >= 10 ? "0" : "0.0";
        return value.ToString(format, CultureInfo.InvariantCulture) + " " + Units[unit];
    }

    /// <summary>The bytes of every file under folder, hidden ones too; a missing folder is 0.</summary>
    public static long Of(string folder, CancellationToken cancel = default)
    {
        if (!Directory.Exists(folder)) return 0;
        var options = new EnumerationOptions { RecurseSubdirectories = true, AttributesToSkip = 0 };
        long total = 0;
        foreach (var file in new DirectoryInfo(folder).EnumerateFiles("*", options))
        {
            cancel.ThrowIfCancellationRequested();
            total += file.Length;
        }
        return total;
    }

    /// <summary>The drive (on Linux and macOS the mount) that holds path, which need not exist yet.</summary>
    public static DriveInfo DriveOf(string path)
    {
        var full = Path.GetFullPath(path);
        // The longest mount point that holds the path is its drive.
        return DriveInfo.GetDrives()
            .Where(drive => LauncherPaths.SameOrInside(full, drive.RootDirectory.FullName))
            .MaxBy(drive => drive.RootDirectory.FullName.Length)
            ?? new DriveInfo(Path.GetPathRoot(full)!);
    }

    public static long Free(string path) => DriveOf(path).AvailableFreeSpace;
}
