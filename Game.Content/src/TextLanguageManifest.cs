using System.Collections;

namespace Game.Content;

/// <summary>
/// Represents a manifest of available text languages, including the default language and a mapping of language
/// identifiers to their names.
/// </summary>
/// <remarks>Use this class to retrieve information about supported languages for localization purposes. The
/// manifest provides access to the default language identifier and a dictionary that allows lookup of language names
/// by their unique identifiers.</remarks>
/// <param name="languages">The mapping of language identifiers to their localized names.</param>
/// <param name="defaultLanguageId">The identifier of the default language, or null if none is set.</param>
public sealed class TextLanguageManifest(Dictionary<string, string> languages, string? defaultLanguageId) : IEnumerable<KeyValuePair<string, string?>>
{
    /// <summary>
    /// Gets the collection of languages contained in the current manifest.
    /// </summary>
    public Dictionary<string, string> Languages { get; } = languages;

    /// <summary>
    /// Gets the identifier of the default language for the current context.
    /// </summary>
    public string? DefaultLanguageId { get; } = defaultLanguageId;

    /// <summary>
    /// Returns an enumerator that iterates through the collection language
    /// identifiers to their string representations.
    /// </summary>
    /// <returns>An enumerator for the collection of key-value pairs, where each key is a language identifier and each value is
    /// the corresponding string representation.</returns>
    IEnumerator<KeyValuePair<string, string?>> IEnumerable<KeyValuePair<string, string?>>.GetEnumerator()
    {
        // Each pair is re-created so its value reads as nullable, though every language name in
        // Languages is non-null; the generic enumerator yields the same keys and names in the same
        // order as the dictionary.
        foreach (var item in Languages)
            yield return new(item.Key, item.Value);
    }

    /// <summary>
    /// Returns an enumerator that iterates through the collection of key-value pairs representing languages.
    /// </summary>
    /// <returns>An enumerator whose elements are key-value pairs of language identifiers and their names.</returns>
    IEnumerator IEnumerable.GetEnumerator()
    {
        // The non-generic enumerator yields the dictionary's own pairs, typed KeyValuePair<string,
        // string>, so code that casts them to the nullable pair type used by the generic
        // enumerator will fail.
        foreach (var item in Languages) yield return item;
    }
}
