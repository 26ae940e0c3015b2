namespace GameLauncher.Library;

/// <summary>
/// Where the launcher keeps everything. <see cref="Root"/> is the launcher's own folder and holds
/// the settings, mods, saves, logs and cache; it never moves. The versions and downloads live under
/// <see cref="InstallRoot"/>, which is the root or a folder the player chose.
/// </summary>
public sealed class LauncherPaths(string root)
{
    /// <summary>The name of the folder the game gets inside a folder the player picks.</summary>
    private const string InstallFolderName = "Solstice Galaktikos";

    /// <summary>The launcher's folder in the user's local application data.</summary>
    public static LauncherPaths Default() => new(Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
            Environment.SpecialFolderOption.DoNotVerify), "SolsticeLauncher"));

    public string Root { get; } = Path.GetFullPath(root);
    public string InstallRoot => InstallFolder ?? Root;
    public bool HasOwnInstallFolder => InstallFolder is not null;
    private string? InstallFolder { get; set; }

    public string Versions => Path.Combine(InstallRoot, "versions");
    public string Downloads => Path.Combine(InstallRoot, "downloads");
    public string Mods => Path.Combine(Root, "mods");
    public string Saves => Path.Combine(Root, "saves");
    /// <summary>The game's logs: <see cref="GameProcess"/> hands this folder to the game.</summary>
    public string Logs => Path.Combine(Root, "logs");
    public string Cache => Path.Combine(Root, "cache");
    public string SettingsFile => Path.Combine(Root, "settings.json");
    public string ActivationFile => Path.Combine(Root, "activation.json");
    /// <summary>In the cache, so clearing the news pictures and lists clears it too.</summary>
    public string ReleaseListCopy => Path.Combine(Cache, "releases.json");
    public string SeenRepliesFile => Path.Combine(Root, "seen-replies.json");

    /// <summary>Null puts the versions and downloads back under <see cref="Root"/>.</summary>
    public void UseInstallFolder(string? folder) =>
        InstallFolder = folder is null ? null : Path.GetFullPath(folder);

    public void CreateFolders()
    {
        foreach (var folder in new[] { Root, Versions, Downloads, Mods, Saves, Logs, Cache })
            Directory.CreateDirectory(folder);
    }

    /// <summary>
    /// The install folder for a folder the player picked: a folder of the game's own inside it, so
    /// removing an emptied install folder never removes the player's folder. Null when the pick is
    /// the launcher's own folder, which means the default.
    /// </summary>
    public string? InstallFolderFor(string picked)
    {
        var full = Path.TrimEndingDirectorySeparator(Path.GetFullPath(picked));
        if (SameOrInside(full, Root) && SameOrInside(Root, full)) return null;
        // Picking the game's folder itself, as when a stopped move is chosen again, keeps it.
        return Path.GetFileName(full) == InstallFolderName ? full : Path.Combine(full, InstallFolderName);
    }

    /// <summary>True when path is folder itself or lies somewhere inside it.</summary>
    public static bool SameOrInside(string path, string folder)
    {
        var comparison = OperatingSystem.IsWindows() || OperatingSystem.IsMacOS()
            ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
        // The separator at the end keeps a sibling such as "games2" from counting as inside "games".
        var inner = Path.TrimEndingDirectorySeparator(Path.GetFullPath(path)) + Path.DirectorySeparatorChar;
        var outer = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folder)) + Path.DirectorySeparatorChar;
        return inner.StartsWith(outer, comparison);
    }
}
