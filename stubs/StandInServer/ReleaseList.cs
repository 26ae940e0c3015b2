// Stands in for the release list and its download server: releases of the demo, stable and beta
// channels, each with a package for this machine only. Every package is the same real zip, built
// at start from the stand-in game's files with the base content in data/. Demo packages download
// without a token; the others need a token from the licence server, which never gives one.

using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace StandIn;

internal sealed class ReleaseList
{
    /// <summary>Version, channel, date, save format, notes, and whether it is served in pieces.</summary>
    private static readonly (string Version, string Channel, string Date, int SaveFormat, string[] Notes, bool Pieces)[] Releases =
    [
        ("0.8.0", "demo", "2026-03-02", 2, ["The first demo: one campaign and the sandbox."], false),
        ("0.9.0", "demo", "2026-05-11", 3, ["The whole first campaign.", "Sandbox setups keep their seed."], true),
        ("1.0.0", "stable", "2026-06-20", 3, ["The full game."], false),
        ("1.1.0", "beta", "2026-07-04", 4, ["New ship kits to try.", "Saves of this version do not open in 1.0."], false),
    ];

    /// <summary>The package key of this machine: os-arch, as the launcher's Platform.PackageId has it.</summary>
    private static readonly string PackageId =
        (OperatingSystem.IsWindows() ? "win" : OperatingSystem.IsMacOS() ? "osx" : "linux")
        + "-" + RuntimeInformation.OSArchitecture.ToString().ToLowerInvariant();

    private readonly byte[] _zip;
    private readonly long _installedBytes;
    private readonly int _pieceBytes;
    private readonly string[] _pieces;

    public ReleaseList(string gameFolder, string dataFolder)
    {
        using (var memory = new MemoryStream())
        {
            using (var archive = new ZipArchive(memory, ZipArchiveMode.Create, leaveOpen: true))
            {
                _installedBytes = Add(archive, gameFolder, "") + Add(archive, dataFolder, "data/");
            }
            _zip = memory.ToArray();
        }

        // Four pieces, whatever the package's size, so that pieces download side by side; the
        // last one is shorter.
        _pieceBytes = (_zip.Length + 3) / 4;
        _pieces = _zip.Chunk(_pieceBytes).Select(piece => Convert.ToHexStringLower(SHA256.HashData(piece))).ToArray();
    }

    /// <summary>Puts every file of the folder into the archive under the prefix; gives their size.</summary>
    private static long Add(ZipArchive archive, string folder, string prefix)
    {
        long bytes = 0;
        foreach (var file in Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories))
        {
            archive.CreateEntryFromFile(file, prefix + Path.GetRelativePath(folder, file).Replace('\\', '/'));
            bytes += new FileInfo(file).Length;
        }
        return bytes;
    }

    private static string Address(string version) => "packages/" + version + "-" + PackageId + ".zip";

    public IResult List()
    {
        var sha256 = Convert.ToHexStringLower(SHA256.HashData(_zip));
        return Results.Json(new
        {
            releases = Releases.Select(release => new
            {
                release.Version, release.Channel, release.Date, release.SaveFormat, release.Notes,
                Packages = new Dictionary<string, object>
                {
                    [PackageId] = new
                    {
                        Executable = OperatingSystem.IsWindows() ? "Game.App.exe" : "Game.App",
                        DownloadBytes = _zip.LongLength,
                        InstalledBytes = _installedBytes,
                        Sha256 = sha256,
                        Pieces = release.Pieces ? _pieces : null,
                        PieceBytes = release.Pieces ? _pieceBytes : 0,
                        Address = Address(release.Version),
                    },
                },
            }),
        });
    }

    /// <summary>A package, whole or from the byte a Range asks for.</summary>
    public IResult Download(string name, HttpRequest request, HttpResponse response)
    {
        var release = Releases.FirstOrDefault(release => Address(release.Version) == "packages/" + name);
        if (release.Version is null)
        {
            return StandInServer.Error(404, "There is no package " + name + ".");
        }

        if (release.Channel != "demo")
        {
            return StandInServer.Error(403, request.Headers.Authorization.Count == 0
                ? "Sign in with a product key to download " + release.Version + "."
                : "This download needs an active product key.");
        }

        if (request.GetTypedHeaders().Range?.Ranges.FirstOrDefault()?.From >= _zip.Length)
        {
            response.Headers.ContentRange = "bytes */" + _zip.Length;
            return StandInServer.Error(416, "The package has only " + _zip.Length + " bytes.");
        }

        return Results.Bytes(_zip, "application/zip", enableRangeProcessing: true);
    }
}
