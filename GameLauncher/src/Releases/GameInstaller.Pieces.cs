using System.Net;
using System.Security.Cryptography;
using GameLauncher.Accounts;
using Microsoft.Win32.SafeHandles;

namespace GameLauncher.Releases;

public sealed partial class GameInstaller
{
    /// <summary>
    /// Fetches one piece with a ranged request and writes it at its place in the part file. A piece
    /// that comes back short, breaks off or fails its SHA-256 is asked for again, up to
    /// <see cref="PieceAttempts"/> times; a refusal by the server is not.
    /// </summary>
    private async Task DownloadPieceAsync(Uri address, string? token, SafeFileHandle part, ReleasePackage package,
        PieceLayout layout, int index, Action<long> received, CancellationToken cancel)
    {
        var start = layout.Start(index);
        var length = layout.Length(index);
        var buffer = new byte[BufferBytes];
        for (var attempt = 1; ; attempt++)
        {
            var done = 0L;
            try
            {
                using var request = new HttpRequestMessage(HttpMethod.Get, address);
                request.Headers.Range = new(start, start + length - 1);
                if (token is not null)
                {
                    request.Headers.Authorization = new("Bearer", token);
                }

                using var response = await http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancel);
                if (!response.IsSuccessStatusCode)
                {
                    await KeyService.ReadAsync(response, cancel);
                }

                // Any other success is the whole file, which cannot be written at a piece's place.
                if (response.StatusCode != HttpStatusCode.PartialContent)
                {
                    throw new InvalidOperationException(
                        $"The download server answered {(int)response.StatusCode} to a request for one piece. It cannot send this package in pieces.");
                }

                await using var input = await response.Content.ReadAsStreamAsync(cancel);
                using var hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
                while (done < length
                    && await input.ReadAsync(buffer.AsMemory(0, (int)Math.Min(buffer.Length, length - done)), cancel) is var read
                    && read > 0)
                {
                    await RandomAccess.WriteAsync(part, buffer.AsMemory(0, read), start + done, cancel);
                    hash.AppendData(buffer, 0, read);
                    done += read;
                    received(read);
                }

                if (done == length && Convert.ToHexStringLower(hash.GetHashAndReset()) == package.Pieces![index].ToLowerInvariant())
                {
                    return;
                }
            }
            // A transfer that broke off is tried again like a damaged one; a refusal carries its
            // status code and ends the install.
            catch (Exception error) when (attempt < PieceAttempts
                && error is IOException or HttpRequestException { StatusCode: null })
            {
            }

            // The bytes of a failed attempt come off the progress, since they are fetched again.
            received(-done);
            if (attempt == PieceAttempts)
            {
                throw new InvalidDataException(
                    $"Piece {index + 1} of {layout.Count} of the download is damaged: its SHA-256 does not match the release list after {PieceAttempts} attempts. Install it again.");
            }
        }
    }
}
