using System.Security.Cryptography;
using System.Text;
using GameLauncher.Library;

namespace GameLauncher.News;

/// <summary>One entry of the news page.</summary>
public sealed record NewsItem
{
    /// <summary>An id that starts "release-" marks the notes of a new version.</summary>
    public required string Id { get; init; }
    public required string Title { get; init; }
    /// <summary>A sortable date, such as 2026-07-01.</summary>
    public required string Date { get; init; }
    /// <summary>Lines of text; lines that start "• " are the change points.</summary>
    public string Summary { get; init; } = "";
    /// <summary>The full post on the website, if there is one.</summary>
    public string? Url { get; init; }
    /// <summary>The picture's address, relative to the news page's, if there is one.</summary>
    public string? Picture { get; init; }
}

/// <summary>The news page as the server sends it.</summary>
public sealed record NewsPage
{
    public required List<NewsItem> Items { get; init; }
}

/// <summary>
/// Reads the news page, keeps the last one read for offline use, and keeps the pictures in the
/// cache so each one is fetched once.
/// </summary>
public sealed class NewsClient(HttpClient http, string address, LauncherPaths paths)
{
    /// <summary>The page from the server, else the saved copy (Offline true), else null.</summary>
    public Task<(NewsPage? Page, bool Offline)> ReadAsync(CancellationToken cancel) =>
        SavedCopy.ReadAsync(http, address, Path.Combine(paths.Cache, "news.json"), Parse, cancel);

    private static NewsPage Parse(string json, string source) => SavedCopy.Parse<NewsPage>(json, "news", source);

    /// <summary>
    /// The path of the item's picture in the cache, fetched first when it is not there yet. Null
    /// when the item has none or it cannot be fetched now; the next load tries again.
    /// </summary>
    public async Task<string?> PictureAsync(NewsItem item, CancellationToken cancel)
    {
        if (item.Picture is null)
        {
            return null;
        }

        var from = new Uri(new Uri(address), item.Picture);
        // Named by its address, so a picture that moves is fetched again.
        var file = Path.Combine(paths.Cache, "news",
            Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(from.AbsoluteUri)))[..16]
            + Path.GetExtension(from.AbsolutePath));
        if (File.Exists(file))
        {
            return file;
        }

        byte[] bytes;
        try
        {
            bytes = await http.GetByteArrayAsync(from, cancel);
        }
        catch (Exception error) when (error is HttpRequestException
            || (error is TaskCanceledException && !cancel.IsCancellationRequested))
        {
            return null;
        }

        // Written beside the file and moved over it, so a half-written picture is never taken
        // for a cached one.
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        await File.WriteAllBytesAsync(file + ".new", bytes, cancel);
        File.Move(file + ".new", file, overwrite: true);
        return file;
    }
}
