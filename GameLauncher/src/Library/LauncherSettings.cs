using System.Text.Json;

namespace GameLauncher.Library;

/// <summary>
/// The launcher's own settings, replaced as a whole on each change and written at once. A missing
/// file reads as these defaults.
/// </summary>
public sealed record LauncherSettings
{
    /// <summary>Web JSON (camelCase) that refuses a null where the type has none.</summary>
    internal static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web)
    {
        RespectNullableAnnotations = true,
        RespectRequiredConstructorParameters = true,
        WriteIndented = true,
    };

    /// <summary>"stable", "beta" or "demo".</summary>
    public string Channel { get; init; } = "stable";
    /// <summary>"stay", "minimise" or "close".</summary>
    public string AfterLaunch { get; init; } = "stay";
    public bool CheckLauncherUpdates { get; init; } = true;
    public bool InstallUpdatesAutomatically { get; init; } = true;
    public bool KeepDownloads { get; init; }
    /// <summary>Old versions kept beside the newest, the played and the kept ones.</summary>
    public int OldVersionsKept { get; init; } = 1;
    /// <summary>Null keeps the versions and downloads in the launcher's own folder.</summary>
    public string? InstallFolder { get; init; }
    /// <summary>Null plays the newest installed version.</summary>
    public string? SelectedVersion { get; init; }
    public string[] EnabledMods { get; init; } = [];
    public string[] KeptVersions { get; set; } = [];
    public string[] LocalBuilds { get; set; } = [];

    public static LauncherSettings Read(string path) => File.Exists(path)
        ? SavedCopy.Parse<LauncherSettings>(File.ReadAllText(path), "launcher settings", path)
        : new LauncherSettings();

    /// <summary>Written beside the file and moved over it, so a crash never leaves half a file.</summary>
    public void Write(string path) => WriteAtOnce(path, JsonSerializer.Serialize(this, Json));

    internal static void WriteAtOnce(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path + ".new", text);
        File.Move(path + ".new", path, overwrite: true);
    }
}
