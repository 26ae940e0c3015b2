namespace GameLauncher.Library;

/// <summary>
/// Moves the contents of folders to other folders: a rename on the same drive, and across drives a
/// copy of everything first, with the originals deleted only at the end. A move stopped by an
/// IOException is continued by running it again: what already arrived is not copied twice.
/// </summary>
public static class FolderMove
{
    public static void Run(IReadOnlyList<(string From, string To)> moves, IProgress<(int Done, int Total)> progress)
    {
        var total = moves.Sum(move => Files(move.From).Count());
        var done = 0;
        progress.Report((done, total));
        foreach (var (from, to) in moves)
        {
            if (!Directory.Exists(from)) continue;
            Directory.CreateDirectory(to);
            var entries = Directory.GetFileSystemEntries(from);
            if (DiskSize.DriveOf(from).Name == DiskSize.DriveOf(to).Name)
            {
                foreach (var entry in entries)
                {
                    var count = File.Exists(entry) ? 1 : Files(entry).Count();
                    Rename(entry, Path.Combine(to, Path.GetFileName(entry)));
                    progress.Report((done += count, total));
                }
                continue;
            }
            Copy(from, to, () => progress.Report((++done, total)));
            // The folder itself stays: its owner removes it once it is empty.
            foreach (var entry in entries)
                if (File.Exists(entry)) File.Delete(entry);
                else Directory.Delete(entry, recursive: true);
        }
    }

    /// <summary>
    /// Copies every file under from to the same place under to. A file already there with the same
    /// size is taken as copied.
    /// </summary>
    internal static void Copy(string from, string to, Action copied)
    {
        foreach (var file in Files(from))
        {
            var target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            if (!File.Exists(target) || new FileInfo(target).Length != new FileInfo(file).Length)
                File.Copy(file, target, overwrite: true);
            copied();
        }
    }

    /// <summary>A rename; into a folder that already exists (a move run again), the contents are merged.</summary>
    private static void Rename(string entry, string target)
    {
        if (File.Exists(entry))
            File.Move(entry, target, overwrite: true);
        else if (!Directory.Exists(target))
            Directory.Move(entry, target);
        else
        {
            foreach (var inner in Directory.GetFileSystemEntries(entry))
                Rename(inner, Path.Combine(target, Path.GetFileName(inner)));
            Directory.Delete(entry);
        }
    }

    private static IEnumerable<string> Files(string folder) => Directory.Exists(folder)
        ? Directory.EnumerateFiles(folder, "*", new EnumerationOptions { RecurseSubdirectories = true, AttributesToSkip = 0 })
        : [];
}
