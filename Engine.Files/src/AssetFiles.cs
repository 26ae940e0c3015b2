namespace Engine.Files;

/// <summary>The one place that knows where an asset lives.</summary>
/// <remarks>
/// Once a pack is mounted, the art under its folder is read out of the pack
/// instead of from loose files; a path outside that folder, or one the pack
/// does not hold, is still read from disk, so every caller asks through here
/// and works either way.
/// </remarks>
/// <remarks>
/// A caller that can ask about a file should ask here rather than touching
/// <see cref="File"/> - what a packed build cannot answer across the board,
/// it answers where the file lived.
/// </remarks>
public static class AssetFiles
{
    private static AssetPack? s_pack;

    /// <summary>The folder a mounted pack stands in for.</summary>
    private static string s_root = "";

    /// <summary>Whether a pack stands between files and their paths.</summary>
    public static bool Packed => s_pack != null;

    /// <summary>Use <paramref name="pack"/> for everything under <paramref name="folder"/>.</summary>
    public static void Mount(AssetPack pack, string folder)
    {
        // Mounting again closes the earlier pack, so a caller must not keep using a pack it
        // mounted before.
        s_pack?.Dispose();
        s_pack = pack;
        // The root always ends in one separator, so "Art" does not also claim "Artwork/x.png".
        s_root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folder)) + Path.DirectorySeparatorChar;
    }

    /// <summary>Is there an asset at <paramref name="path"/>?</summary>
    public static bool Exists(string path) =>
    	InPack(path) != null || File.Exists(path);

    /// <summary>How many bytes <paramref name="path"/> holds.</summary>
    public static long Length(string path) =>
    	InPack(path) is string name && s_pack!.TryGetLength(name, out long length)
    		? length : new FileInfo(path).Length;

    /// <summary>
    /// The pack's bytes when the pack holds the path, otherwise the file on disk; a missing entry
    /// is never reported for a path the pack does not hold.
    /// </summary>
    public static byte[] ReadAllBytes(string path) =>
    	InPack(path) is string name ? s_pack!.Read(name) : File.ReadAllBytes(path);

    /// <summary>The file's bytes as a stream that cannot write.</summary>
    public static Stream OpenRead(string path) =>
        InPack(path) is string name ? new MemoryStream(s_pack!.Read(name), writable: false) : File.OpenRead(path);

    /// <summary>The pack name for a path the pack holds, or <see langword="null"/>.</summary>
    private static string? InPack(string path)
    {
        // Read once into a local, so a Mount that swaps the pack mid-call cannot leave this method
        // with a null field.
        AssetPack? pack = s_pack;
        if (pack == null || string.IsNullOrEmpty(path))
            return null;

        // Compare the folder the way the filesystem does - "A" and "a" are
        // one folder on NTFS.
        string full = Path.GetFullPath(path);
        if (!full.StartsWith(s_root, OperatingSystem.IsWindows()
        	? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
        	return null;

        string name = full[s_root.Length..].Replace('\\', '/');
    	// Paths under the folder that the pack lacks fall back to disk.
    	if (!pack.Contains(name))
            return null;
        return name;
    }
}
