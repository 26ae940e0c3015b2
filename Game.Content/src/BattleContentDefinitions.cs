/*
 * Plain records for text entries, language lists, control keys and color grades, defaulting to
 * empty collections or strings instead of null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record TextDocument
{
    /// <summary>
    /// The default dictionary compares keys by exact characters; a dictionary assigned at init
    /// keeps its own comparer.
    /// </summary>
    public IReadOnlyDictionary<string, string> Entries { get; init; } = new Dictionary<string, string>(StringComparer.Ordinal);
}

public sealed record TextLanguageManifest
{
    public IReadOnlyList<string> Languages { get; init; } = [];
}

public sealed record BattleControlKeysDefinition
{
    public IReadOnlyList<string> Keys { get; init; } = [];
}

public sealed record ColorGradeFile
{
    public string Id { get; init; } = "";

    public string Lut { get; init; } = "";

    public string Tonemapper { get; init; } = "";
}
