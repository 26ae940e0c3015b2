namespace GameLauncher.Library;

/// <summary>
/// The four addresses the launcher talks to. An empty one switches its feature off: no release
/// list, no news, no key service and feedback, or no launcher update.
/// </summary>
public sealed record LauncherEndpoints(string Releases, string News, string Api, string LauncherUpdates)
{
    /// <summary>Reads endpoints.json, shipped beside the launcher's program.</summary>
    public static LauncherEndpoints Read()
    {
        var path = Path.Combine(AppContext.BaseDirectory, "endpoints.json");
        return SavedCopy.Parse<LauncherEndpoints>(File.ReadAllText(path), "addresses", path);
    }
}
