using System.Text.Json;

namespace GameLauncher.Library;

/// <summary>A page fetched from its server and kept on disk, so the launcher still shows it offline.</summary>
internal static class SavedCopy
{
    /// <summary>
    /// The page at the address, saved to copy once it reads; the saved copy when the server cannot
    /// be reached (FromCopy true); null when there is neither.
    /// </summary>
    public static async Task<(T? Value, bool FromCopy)> ReadAsync<T>(HttpClient http, string address, string copy,
        Func<string, string, T> parse, CancellationToken cancel) where T : class
    {
        try
        {
            var text = await http.GetStringAsync(address, cancel);
            // Parsed before it is saved, so a page that does not read never replaces a good copy.
            var value = parse(text, address);
            LauncherSettings.WriteAtOnce(copy, text);
            return (value, false);
        }
        // Only a server that cannot be reached, refuses or times out falls back; a cancel from the
        // caller and a page that does not read still throw.
        catch (Exception error) when (error is HttpRequestException
            || (error is TaskCanceledException && !cancel.IsCancellationRequested))
        {
            return File.Exists(copy) ? (parse(await File.ReadAllTextAsync(copy, cancel), copy), true) : (null, false);
        }
    }

    /// <summary>Reads a page; what it is and where it came from name it in the message of one that does not read.</summary>
    public static T Parse<T>(string json, string what, string source)
    {
        try
        {
            return JsonSerializer.Deserialize<T>(json, LauncherSettings.Json) ?? throw new JsonException("It is null.");
        }
        catch (JsonException error)
        {
            throw new InvalidDataException($"The {what} from {source} cannot be read: {error.Message}", error);
        }
    }
}
