using System.Globalization;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;

namespace GameLauncher.Releases;

/// <summary>
/// The pieces that installed versions already hold. A version installed from a package with pieces
/// keeps that package and the list of its pieces in its folder, so a later package that shares
/// pieces with it copies them instead of downloading them again.
/// </summary>
public sealed class InstalledPieces
{
    private const string PackageName = "pieces.zip";
    private const string ListName = "pieces.txt";

    /// <summary>Each piece by its SHA-256 (lower-case hex): the package that holds it, and where.</summary>
    private readonly Dictionary<string, (string Package, long Start, long Length)> _pieces = [];

    /// <summary>Keeps the package and its list in the version's folder: one line per piece, "sha256 start length".</summary>
    public static void Record(string folder, string zip, ReleasePackage package, PieceLayout layout)
    {
        File.Copy(zip, Path.Combine(folder, PackageName), overwrite: true);
        // The list is written after the package, so a listed piece always has its bytes.
        File.WriteAllLines(Path.Combine(folder, ListName), Enumerable.Range(0, layout.Count).Select(index =>
            FormattableString.Invariant($"{package.Pieces![index].ToLowerInvariant()} {layout.Start(index)} {layout.Length(index)}")));
    }

    /// <summary>The pieces listed in every version folder under the versions folder.</summary>
    public static InstalledPieces Find(string versionsFolder)
    {
        var found = new InstalledPieces();
        var folders = Directory.Exists(versionsFolder) ? Directory.GetDirectories(versionsFolder) : [];
        foreach (var folder in folders.Where(folder => File.Exists(Path.Combine(folder, ListName))))
        {
            foreach (var line in File.ReadLines(Path.Combine(folder, ListName)))
            {
                // A line that does not read is passed over; its piece is downloaded instead.
                if (line.Split(' ') is [var sha256, var start, var length]
                    && long.TryParse(start, CultureInfo.InvariantCulture, out var from)
                    && long.TryParse(length, CultureInfo.InvariantCulture, out var bytes))
                {
                    found._pieces.TryAdd(sha256, (Path.Combine(folder, PackageName), from, bytes));
                }
            }
        }

        return found;
    }

    public bool Has(string sha256, long length) =>
        _pieces.TryGetValue(sha256.ToLowerInvariant(), out var piece) && piece.Length == length;

    /// <summary>
    /// Copies the piece into the part file at offset. False when its bytes are gone or no longer
    /// match their SHA-256; the piece is then downloaded.
    /// </summary>
    public async Task<bool> TryCopyAsync(string sha256, SafeFileHandle part, long offset, CancellationToken cancel)
    {
        if (!_pieces.TryGetValue(sha256.ToLowerInvariant(), out var piece))
        {
            return false;
        }

        var bytes = new byte[piece.Length];
        try
        {
            await using var package = new FileStream(piece.Package, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, useAsync: true);
            package.Position = piece.Start;
            await package.ReadExactlyAsync(bytes, cancel);
        }
        catch (Exception error) when (error is IOException or UnauthorizedAccessException)
        {
            return false;
        }

        if (Convert.ToHexStringLower(SHA256.HashData(bytes)) != sha256.ToLowerInvariant())
        {
            return false;
        }

        await RandomAccess.WriteAsync(part, bytes, offset, cancel);
        return true;
    }
}
