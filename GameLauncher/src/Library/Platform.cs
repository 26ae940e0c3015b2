using System.Runtime.InteropServices;

namespace GameLauncher.Library;

public static class Platform
{
    /// <summary>
    /// The release list's package key for this machine: the system and processor, such as
    /// "linux-x64", "linux-arm64" or "win-x64".
    /// </summary>
    public static string PackageId { get; } =
        (OperatingSystem.IsWindows() ? "win" : OperatingSystem.IsMacOS() ? "osx" : "linux")
        + "-" + RuntimeInformation.OSArchitecture.ToString().ToLowerInvariant();
}
