namespace GameLauncher.Releases;

/// <summary>
/// The package of one release for one machine: a ZIP whose root holds the game's files.
/// </summary>
public sealed record ReleasePackage
{
    /// <summary>The game's program, relative to the root of the ZIP.</summary>
    public required string Executable { get; init; }
    public required long DownloadBytes { get; init; }
    /// <summary>The size of the unpacked files, for the free-space check.</summary>
    public required long InstalledBytes { get; init; }
    /// <summary>The SHA-256 of the whole ZIP, in hex.</summary>
    public required string Sha256 { get; init; }

    /// <summary>The SHA-256 of each piece in order, or null for a package downloaded whole.</summary>
    public string[]? Pieces { get; init; }

    /// <summary>The size of every piece but the last, which is shorter; 0 without pieces.</summary>
    public long PieceBytes { get; init; }

    /// <summary>Where the ZIP is; a relative address resolves against the release list's.</summary>
    public required string Address { get; init; }
}

/// <summary>Where each piece of a package lies in its ZIP.</summary>
public sealed class PieceLayout(ReleasePackage package)
{
    public int Count { get; } = package.Pieces!.Length;

    public long Start(int index) => index * package.PieceBytes;

    /// <summary>The piece size, or what is left of the package for the last piece.</summary>
    public long Length(int index) => Math.Min(package.PieceBytes, package.DownloadBytes - Start(index));
}
