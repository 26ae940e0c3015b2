/*
 * Serves authored content records by directory, and asset bytes or text by path, caching each
 * successful read. Byte lookups normalize the path first, text is decoded as UTF-8 from those
 * bytes, and a content fingerprint hashes an ordered path set that starts with "data" and "text".
 */
using DataAssets = global::Game.Data.DataAssets;
using TextAssets = global::Game.Text.TextAssets;
using NumberFormattingOptions = global::Game.Text.NumberFormattingOptions;
using TextFormattingOptions = global::Game.Text.TextFormattingOptions;

namespace Game.Content;

public sealed partial class AuthoredContentCatalog
{
    public IReadOnlyList<TSource> AddCategory<TSource>(string relativeDirectory) where TSource : notnull
    {
        var key = relativeDirectory.Replace('\\', '/');
        // The sequence advances before the lookup, so it counts calls even when the directory has
        // no records.
        CategorySequence++;
        if (!_records.TryGetValue(key, out var records)) return Array.Empty<TSource>();
        return CreateCategory<TSource>(key, records, append: true);
    }

    public IReadOnlyList<AuthoredContentRecord> GetRecords(string relativeDirectory)
    {
        var key = relativeDirectory.Replace('\\', '/');
        // The spread builds a new collection, so callers get a snapshot rather than the catalog's
        // stored list.
        return _records.TryGetValue(key, out var records) ? [.. records] : Array.Empty<AuthoredContentRecord>();
    }
}

public sealed partial class ContentAssetCatalog
{
    public byte[]? TryGetBytes(string path)
    {
        var normalized = AuthoredContentCatalog.NormalizePath(path);
        if (_bytes.TryGetValue(normalized, out var bytes)) return bytes;

        var asset = _source.TryRead(normalized);
        // Missing files and directories return null uncached, so each later call reads the source
        // again.
        if (asset is null || asset.IsDirectory) return null;
        bytes = asset.Bytes.ToArray();
        _bytes[normalized] = bytes;
        return bytes;
    }

    public string? TryGetText(string path)
    {
        // Text is cached under the raw path, while the bytes it decodes are cached under the
        // normalized one.
        if (_text.TryGetValue(path, out var text)) return text;

        var bytes = TryGetBytes(path);
        if (bytes is null) return null;
        text = System.Text.Encoding.UTF8.GetString(bytes);
        _text[path] = text;
        return text;
    }

    public AssetFingerprint CreateContentFingerprint(IEnumerable<string>? requiredPaths = null)
    {
        // Ordinal sorting with set semantics drops duplicates and fixes the order, so equal inputs
        // feed the fingerprint identically.
        var paths = new SortedSet<string>(StringComparer.Ordinal);
        AddPath(paths, "data");
        AddPath(paths, "text");
        foreach (var path in requiredPaths ?? Array.Empty<string>()) AddPath(paths, path);

        var fingerprint = new AssetFingerprint();
        foreach (var path in paths) fingerprint.Add(path, TryGetBytes(path));
        return fingerprint;
    }
}
