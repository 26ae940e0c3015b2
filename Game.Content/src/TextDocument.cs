namespace Game.Content;

/// <summary>
/// Represents a localized text document associating unique identifiers with translated string values.
/// </summary>
/// <remarks>The <see cref="TextDocument"/> class encapsulates a mapping between textual keys and their
/// corresponding translations, enabling localization of application content. It is typically used to retrieve localized
/// strings based on unique identifiers defined within resource files or external localization sources.</remarks>
public sealed class TextDocument
{
    /// <summary>
    /// Gets or sets the collection of text entries, indexed by their unique key.
    /// </summary>
    /// <remarks>Use this property to store or retrieve text content associated with specific keys.
    /// Replacing the dictionary will overwrite all existing entries. The returned dictionary can be enumerated to
    /// inspect all key-value pairs.</remarks>
    public Dictionary<string, string?> Entries { get; set; } = [];
}
