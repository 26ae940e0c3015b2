using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

/// <summary>
/// Wire form of text/{language}/text.json.
/// </summary>
internal sealed record TextDocument
{
    /// <summary>
    /// Only version 1 is accepted; ReadText throws for any other value.
    /// </summary>
    public required int SchemaVersion { get; init; }

    /// <summary>
    /// Keys are dotted lower_snake_case literals in code (t"settings.mode.field").
    /// A language value may be empty: that language then falls back to
    /// English for that one key.
    /// </summary>
    public Dictionary<string, string> Text { get; set; } = new(StringComparer.Ordinal);
}
