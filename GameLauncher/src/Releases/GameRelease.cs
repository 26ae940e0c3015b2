using GameLauncher.Library;

namespace GameLauncher.Releases;

/// <summary>
/// One version of the game in the release list, on one channel.
/// </summary>
public sealed record GameRelease
{
    public required string Version { get; init; }
    public required string Channel { get; init; }
    public required string Date { get; init; }
    /// <summary>The save format the game writes in this version.</summary>
    public required int SaveFormat { get; init; }
    public required string[] Notes { get; init; }

    /// <summary>One package per operating system the build is for, keyed by <see cref="Platform.PackageId"/>.</summary>
    public required Dictionary<string, ReleasePackage> Packages { get; init; }
}
