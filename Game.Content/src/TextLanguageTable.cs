namespace Game.Content;

using System.Collections.Generic;
using System.IO;

/// <summary>One language’s resolved text, ready to look up.</summary>
public sealed class TextLanguageTable
{
    internal TextLanguageTable(Dictionary<string, string> text, TextLanguage language)
    {
        _text = text;
        Language = language;
    }

    private readonly Dictionary<string, string> _text;

    /// <summary>The language this table answers for.</summary>
    public TextLanguage Language { get; }

    /// <summary>One text of this language; throws when the key has no text, so a typo never ships silently.</summary>
    public string Get(string key) =>
        key != null && _text.TryGetValue(key, out var value)
            ? value
            : throw new InvalidDataException(
                "Text '" + key + "' is missing. Add it to a file in text/en/.");

    /// <summary>Whether this table has text for a key.</summary>
    public bool Has(string key) => key != null && _text.ContainsKey(key);

    /// <summary>The count-aware variant: count is substituted into the text after the plural suffix resolved by this table’s rule.</summary>
    public string Count(string key, long count) =>
        TextPlural.Find(_text, Language.PluralRule, key, count)
            .Replace("{count}", Language.Number(count), System.StringComparison.Ordinal);
}
