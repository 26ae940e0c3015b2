using System.Collections.Concurrent;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using GameLauncher.Accounts;
using GameLauncher.Library;
using Microsoft.Win32.SafeHandles;

namespace GameLauncher.Releases;

/// <summary>
/// Downloads one version package, checks it, and unpacks it into its own folder beside the other
/// versions.
/// </summary>
/// <remarks>
/// An interrupted download continues from where the file stopped. A download that fails its check
/// is removed, so the next attempt starts over.
/// </remarks>
public sealed partial class GameInstaller(HttpClient http, LauncherPaths paths)
{
    private const int BufferBytes = 65536;
    private const int ParallelPieces = 4;
    private const int PieceAttempts = 3;

    /// <summary>A package with pieces is checked piece by piece; one without them gets one hash over the package.</summary>
    public async Task<InstalledVersion> InstallAsync(GameRelease release, ReleasePackage package, Uri address,
        string? token, bool keepDownload, IProgress<InstallProgress> progress, CancellationToken cancel)
    {
        paths.CreateFolders();
        var zip = Path.Combine(paths.Downloads, release.Version + "-" + Platform.PackageId + ".zip");

        var layout = package.Pieces is null ? null : new PieceLayout(package);
        // A ZIP kept from an earlier install is reused only when it still matches; otherwise the
        // download runs again and resumes from any part file left behind.
        if (!File.Exists(zip) || !await MatchesAsync(zip, package, layout, progress, cancel))
        {
            if (layout is not null)
            {
                await DownloadPiecesAsync(address, token, zip, package, layout, progress, cancel);
            }
            else
            {
                await DownloadAsync(address, token, zip, package.DownloadBytes, progress, cancel);
            }

            // Only a download of the whole file is checked here.
            if (layout is null && !await MatchesAsync(zip, package, null, progress, cancel))
            {
                File.Delete(zip);
                throw new InvalidDataException(
                    "The download of " + release.Version + " is damaged: its SHA-256 does not match the release list. Install it again.");
            }
        }

        RequireSpace(package.InstalledBytes);
        var target = Path.Combine(paths.Versions, release.Version);
        // The package is unpacked beside the target and moved in at the end, so a failed or
        // cancelled unpack never leaves a half-filled version folder under the real name.
        var unpacking = target + ".installing";
        if (Directory.Exists(unpacking))
        {
            Directory.Delete(unpacking, recursive: true); // an earlier install that the user closed mid-way
        }

        await Task.Run(() => Unpack(zip, unpacking, progress, cancel), cancel);
        progress.Report(new InstallProgress(InstallStep.Finishing, 0, 1));

        var exe = Path.Combine(unpacking, package.Executable);
        if (!File.Exists(exe))
        {
            throw new InvalidDataException(
                $"The package of {release.Version} has no '{package.Executable}'. The release list names the wrong program.");
        }

        if (!OperatingSystem.IsWindows())
        {
            // A ZIP does not reliably keep the execute permission; without it the game could not start.
            File.SetUnixFileMode(exe, File.GetUnixFileMode(exe)
                | UnixFileMode.UserExecute | UnixFileMode.GroupExecute | UnixFileMode.OtherExecute);
        }

        if (layout is not null)
        {
            // The pieces are recorded before the move, so the finished folder already holds its
            // list and later installs can copy pieces from it.
            InstalledPieces.Record(unpacking, zip, package, layout);
        }

        // An existing folder for the same version is replaced, since the move fails when the
        // target exists.
        if (Directory.Exists(target))
        {
            Directory.Delete(target, recursive: true);
        }

        Directory.Move(unpacking, target);
        var installed = new InstalledVersion
        {
            Version = release.Version, Folder = target, Executable = package.Executable,
            Channel = release.Channel, SaveFormat = release.SaveFormat, InstalledUtc = DateTime.UtcNow,
        };
        // The marker is written only after the move, so a version with a marker always has its
        // complete folder.
        VersionLibrary.WriteMarker(installed);

        // The ZIP is removed only after the install succeeded; on any failure above it stays for
        // the next attempt.
        if (!keepDownload)
        {
            File.Delete(zip);
        }

        progress.Report(new InstallProgress(InstallStep.Finishing, 1, 1));
        return installed;
    }

    /// <summary>Continues the archive from where it stopped, decided by the size already on disk.</summary>
    private async Task DownloadAsync(Uri address, string? token, string zip, long expectedBytes,
        IProgress<InstallProgress> progress, CancellationToken cancel)
    {
        var part = zip + ".part";
        // The part file grows only by appending, so its length is the offset to ask the server to
        // continue from.
        var have = File.Exists(part) ? new FileInfo(part).Length : 0;
        if (have > expectedBytes)
        {
            File.Delete(part); // something else, or a package that changed underneath it
            have = 0;
        }

        using var request = new HttpRequestMessage(HttpMethod.Get, address);
        if (have > 0)
        {
            // An open range asks for everything from this byte on; with 1000 bytes on disk it asks
            // for byte 1000 to the end.
            request.Headers.Range = new(have, null);
        }

        if (token is not null)
        {
            request.Headers.Authorization = new("Bearer", token);
        }

        using var response = await http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancel);
        if (have > 0 && response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
        {
            File.Delete(part); // the server cannot continue from here, so start over
            // Deleting the part first makes the retry ask without a range, so this recursion goes
            // at most one level deep.
            await DownloadAsync(address, token, zip, expectedBytes, progress, cancel);
            return;
        }

        if (!response.IsSuccessStatusCode)
        {
            await KeyService.ReadAsync(response, cancel);
        }

        // A success code other than 206 means the whole file came back, so writing starts over
        // instead of appending a second copy.
        if (response.StatusCode != HttpStatusCode.PartialContent)
        {
            have = 0; // the server ignored the range, so the body is the whole file again
        }

        // Only the bytes still missing need room; with 300 MB of 1 GB on disk, 700 MB must be
        // free.
        RequireSpace(expectedBytes - have);
        await using var output = new FileStream(part, have > 0 ? FileMode.Append : FileMode.Create,
            FileAccess.Write, FileShare.None, BufferBytes, useAsync: true);
        await using var input = await response.Content.ReadAsStreamAsync(cancel);
        var buffer = new byte[BufferBytes];
        var done = have;
        var lastReport = 0L;
        while (await input.ReadAsync(buffer, cancel) is var read && read > 0)
        {
            await output.WriteAsync(buffer.AsMemory(0, read), cancel);
            done += read;
            // Report once per megabyte, and at the end.
            if (done - lastReport >= 1 << 20 || done >= expectedBytes)
            {
                lastReport = done;
                progress.Report(new InstallProgress(InstallStep.Downloading, done, expectedBytes));
            }
        }

        File.Move(part, zip, overwrite: true);
    }

    /// <summary>
    /// Fills the package piece by piece into a file of its full size: first the pieces that an
    /// installed version already has, then the rest from the address, several at a time. A list of
    /// finished pieces lets interrupted work continue from where it stopped.
    /// </summary>
    private async Task DownloadPiecesAsync(Uri address, string? token, string zip, ReleasePackage package,
        PieceLayout layout, IProgress<InstallProgress> progress, CancellationToken cancel)
    {
        var part = zip + ".part";
        var finishedList = zip + ".pieces";
        var pieces = package.Pieces!;
        var finished = new HashSet<int>();
        // Finished pieces are trusted only when the part file already has the full package size;
        // anything else starts over with no list.
        if (File.Exists(part) && new FileInfo(part).Length == package.DownloadBytes && File.Exists(finishedList))
        {
            foreach (var id in await File.ReadAllLinesAsync(finishedList, cancel))
            {
                // Lines that do not parse or name a piece out of range are ignored instead of
                // failing the resume.
                if (int.TryParse(id, out var index) && index >= 0 && index < pieces.Length)
                {
                    finished.Add(index);
                }
            }
        }
        else
        {
            File.Delete(part); // something else, or a package that changed underneath it
            File.Delete(finishedList);
            RequireSpace(package.DownloadBytes);
        }

        // Workers append to the shared list, and this gate keeps their lines from interleaving.
        var listGate = new SemaphoreSlim(1, 1);
        using (var handle = File.OpenHandle(part, FileMode.OpenOrCreate, FileAccess.ReadWrite,
            FileShare.None, FileOptions.Asynchronous, preallocationSize: 0))
        {
            if (RandomAccess.GetLength(handle) != package.DownloadBytes)
            {
                // Setting the full length up front lets each piece be written at its own offset,
                // in whatever order the pieces finish.
                RandomAccess.SetLength(handle, package.DownloadBytes); // pieces go in at their places whatever the order
            }

            await CopyInstalledPiecesAsync(handle, package, layout, finished, finishedList, progress, cancel);

            // Progress starts at the bytes of pieces already finished, including the ones just
            // copied.
            var received = new Counter { Value = finished.Sum(layout.Length) };
            progress.Report(new(InstallStep.Downloading, received.Value, package.DownloadBytes));

            var queue = new ConcurrentQueue<int>(Enumerable.Range(0, pieces.Length).Where(index => !finished.Contains(index)));

            async Task Worker(int _)
            {
                while (queue.TryDequeue(out var index))
                {
                    await DownloadPieceAsync(address, token, handle, package, layout, index, bytes =>
                    {
                        var now = Interlocked.Add(ref received.Value, bytes);
                        // Progress is reported after at least a megabyte since the last report, or
                        // at the end; workers racing here may report out of order, which only
                        // moves the bar.
                        if (Math.Abs(now - Interlocked.Read(in received.Reported)) >= 1 << 20 || now >= package.DownloadBytes)
                        {
                            Interlocked.Exchange(ref received.Reported, now);
                            progress.Report(new(InstallStep.Downloading, now, package.DownloadBytes));
                        }
                    }, cancel);

                    // One line per finished piece, so a restart knows which pieces are done.
                    await listGate.WaitAsync(cancel);
                    try
                    {
                        // A piece is listed only after its download returned, so a restart never
                        // skips a piece that was not fully written.
                        await File.AppendAllTextAsync(finishedList, index + "\n", cancel);
                    }
                    finally
                    {
                        listGate.Release();
                    }
                }
            }

            // At most four workers run, and never more than there are pieces; at least one runs
            // even when nothing is left.
            await Task.WhenAll(Enumerable.Range(0, Math.Min(ParallelPieces, Math.Max(1, queue.Count))).Select(Worker));
        }

        // The list is removed before the rename, so no list is ever left pointing at a completed
        // ZIP.
        File.Delete(finishedList);
        File.Move(part, zip, overwrite: true);
    }

    /// <summary>
    /// Copies the pieces an installed version already has into the package being downloaded, one
    /// after the other. Done before the transfer, so only the remaining pieces come from the address.
    /// </summary>
    private async Task CopyInstalledPiecesAsync(SafeFileHandle part, ReleasePackage package,
        PieceLayout layout, HashSet<int> finished, string finishedList, IProgress<InstallProgress> progress,
        CancellationToken cancel)
    {
        var installed = InstalledPieces.Find(paths.Versions);
        var indexes = Enumerable.Range(0, layout.Count).Where(index =>
            !finished.Contains(index) && installed.Has(package.Pieces![index], layout.Length(index))).ToList();
        // The copy progress counts only pieces chosen for copying, not the whole package.
        var total = indexes.Sum(index => layout.Length(index));
        var done = 0L;
        foreach (var index in indexes)
        {
            progress.Report(new(InstallStep.Copying, done, total));
            // A piece that fails to copy is neither listed nor marked finished, so it is
            // downloaded later.
            if (await installed.TryCopyAsync(package.Pieces![index], part, layout.Start(index), cancel))
            {
                finished.Add(index);
                await File.AppendAllTextAsync(finishedList, index + "\n", cancel);
            }
            done += layout.Length(index);
        }
    }

    private sealed class Counter
    {
        public long Value;
        public long Reported;
    }

    /// <summary>
    /// True when the file on disk is the package: it has the listed size, and either its hash or
    /// the hash of each of its pieces matches the release list.
    /// </summary>
    private static async Task<bool> MatchesAsync(string zip, ReleasePackage package, PieceLayout? layout,
        IProgress<InstallProgress> progress, CancellationToken cancel)
    {
        var size = new FileInfo(zip).Length;
        if (size != package.DownloadBytes)
        {
            // Comparing the size first avoids hashing a file that cannot match.
            return false; // a download still in progress, or one that ended early
        }
        progress.Report(new(InstallStep.Checking, 0, size));

        await using var stream = new FileStream(zip, FileMode.Open, FileAccess.Read, FileShare.Read, BufferBytes, useAsync: true);
        if (layout is null)
        {
            var hash = await SHA256.HashDataAsync(stream, cancel);
            progress.Report(new(InstallStep.Checking, size, size));
            // Both sides are lower-cased, so the release list may give its hash in either case.
            return Convert.ToHexStringLower(hash) == package.Sha256.ToLowerInvariant();
        }

        // Read the pieces one after the other; each is hashed on its own and compared with the release list.
        var buffer = new byte[BufferBytes];
        // One hasher is reused for every piece; GetHashAndReset ends one piece and starts the
        // next.
        using var current = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        for (var index = 0; index < layout.Count; index++)
        {
            var left = layout.Length(index);
            while (left > 0)
            {
                // Each read stops at the end of the current piece, so no bytes of the next piece
                // reach this piece's hash.
                var read = await stream.ReadAsync(buffer.AsMemory(0, (int)Math.Min(buffer.Length, left)), cancel);
                if (read == 0)
                {
                    return false;
                }

                current.AppendData(buffer, 0, read);
                left -= read;
            }

            if (Convert.ToHexStringLower(current.GetHashAndReset()) != package.Pieces![index].ToLowerInvariant())
            {
                return false;
            }
            progress.Report(new(InstallStep.Checking, stream.Position, size));
        }

        return true;
    }

    /// <summary>
    /// Unpacks the archive, refusing any entry that would land outside its folder — the 'zip slip'
    /// that a crafted archive uses to write where no launcher was ever supposed to reach.
    /// </summary>
    private static void Unpack(string zip, string folder, IProgress<InstallProgress> progress, CancellationToken cancel)
    {
        Directory.CreateDirectory(folder);
        // The separator at the end keeps a sibling folder whose name starts the same way from
        // passing the prefix check.
        var root = Path.GetFullPath(folder) + Path.DirectorySeparatorChar;

        using var archive = ZipFile.OpenRead(zip);
        var total = archive.Entries.Count;
        for (var i = 0; i < total; i++)
        {
            cancel.ThrowIfCancellationRequested();
            var entry = archive.Entries[i];
            var destination = Path.GetFullPath(Path.Combine(folder, entry.FullName));
            // The check runs before anything is written, and also covers directory entries.
            if (!destination.StartsWith(root, StringComparison.Ordinal))
            {
                throw new InvalidDataException($"The package has a file outside its folder: '{entry.FullName}'.");
            }

            // Entries whose name ends with a slash are directories in a ZIP and have no data to
            // extract.
            if (entry.FullName.EndsWith('/'))
            {
                Directory.CreateDirectory(destination);
                continue;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(destination)!);
            entry.ExtractToFile(destination, overwrite: true);
            // Reporting every 64 entries keeps progress calls few in archives with many small
            // files.
            if (i % 64 == 0)
            {
                progress.Report(new(InstallStep.Unpacking, i, total));
            }
        }

        progress.Report(new(InstallStep.Unpacking, total, total));
    }

    private void RequireSpace(long bytes)
    {
        // Space is measured on the install root, which is assumed to hold both downloads and
        // versions.
        var free = DiskSize.Free(paths.InstallRoot);
        if (free < bytes)
        {
            throw new IOException($"The install needs {DiskSize.Text(bytes)} free, and the disk has {DiskSize.Text(free)}. Remove old versions or downloads in Settings.");
        }
    }
}
