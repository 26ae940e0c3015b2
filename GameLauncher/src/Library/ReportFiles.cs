using System.Runtime.InteropServices;

namespace GameLauncher.Library;

/// <summary>The files a report can carry: the newest save and pictures.</summary>
public static class ReportFiles
{
    private const long PictureBytes = 5 * 1024 * 1024;

    /// <summary>The newest file in the saves folder; the game's settings files there are not saves.</summary>
    public static string? NewestSave(LauncherPaths paths) =>
        !Directory.Exists(paths.Saves) ? null : new DirectoryInfo(paths.Saves)
            .EnumerateFiles("*", SearchOption.AllDirectories)
            .Where(file => !file.Name.EndsWith("-settings.json", StringComparison.Ordinal))
            .MaxBy(file => file.LastWriteTimeUtc)?.FullName;

    /// <summary>Why a file cannot go with a report, or null: a PNG, JPEG or WebP picture by its bytes, 5 MB at most.</summary>
    public static string? PictureProblem(string file)
    {
        var name = Path.GetFileName(file);
        if (new FileInfo(file).Length > PictureBytes) return $"{name} is larger than 5 MB.";
        var head = new byte[12];
        using (var stream = File.OpenRead(file)) stream.ReadAtLeast(head, head.Length, throwOnEndOfStream: false);
        var picture = head.AsSpan().StartsWith((byte[])[0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A])
            || head.AsSpan().StartsWith((byte[])[0xFF, 0xD8, 0xFF])
            || (head.AsSpan(0, 4).SequenceEqual("RIFF"u8) && head.AsSpan(8, 4).SequenceEqual("WEBP"u8));
        return picture ? null : $"{name} is not a PNG, JPEG or WebP picture.";
    }
}

/// <summary>What a report says about the machine.</summary>
public static class SystemFacts
{
    public static Dictionary<string, string> Read(IEnumerable<string> enabledModIds)
    {
        var mods = string.Join(", ", enabledModIds);
        return new()
        {
            ["System"] = RuntimeInformation.OSDescription,
            ["Processor"] = $"{RuntimeInformation.OSArchitecture}, {Environment.ProcessorCount} cores",
            ["Memory"] = DiskSize.Text(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes) + " memory",
            ["Runtime"] = RuntimeInformation.FrameworkDescription,
            ["Mods"] = mods.Length > 0 ? mods : "none",
        };
    }
}
