using GameLauncher.Library;

namespace GameLauncher.Releases;

/// <summary>The release list as the server sends it.</summary>
public sealed record ReleaseList
{
    public required GameRelease[] Releases { get; init; }
}

/// <summary>
/// Reads the release list from its server, and keeps the last one read so the launcher can still
/// offer it offline.
/// </summary>
public sealed class ReleaseListClient(HttpClient http, string address, LauncherPaths paths)
{
    /// <summary>The list from the server, else the saved copy (FromCopy true), else null.</summary>
    public Task<(ReleaseList? List, bool FromCopy)> ReadAsync(CancellationToken cancel) =>
        SavedCopy.ReadAsync(http, address, paths.ReleaseListCopy, Parse, cancel);

    /// <summary>
    /// The releases of the channel that have a package for this machine, newest first. A release
    /// without one cannot be installed here, so it is not offered.
    /// </summary>
    public static List<GameRelease> Offered(ReleaseList list, string channel) => list.Releases
        .Where(release => release.Channel == channel && release.Packages.ContainsKey(Platform.PackageId))
        .OrderByDescending(release => release.Version, Comparer<string>.Create(VersionOrder.Compare))
        .ToList();

    /// <summary>Reads a release list; source names where it came from in the message of a list that does not read.</summary>
    public static ReleaseList Parse(string json, string source) =>
        SavedCopy.Parse<ReleaseList>(json, "release list", source);

    /// <summary>The package's download address; a relative one resolves against the release list's.</summary>
    public Uri PackageAddress(ReleasePackage package) => new(new Uri(address), package.Address);
}
