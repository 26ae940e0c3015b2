using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;

namespace Game.Content;

/// <summary>One cue and the other cues it can play as, in that order.</summary>
public sealed record SoundCueVariantsDefinition
{
    /// <summary>Cue that owns this group.</summary>
    [JsonRequired] public required string CueId { get; init; }

    /// <summary>Alternatives it shares the pool with.</summary>
    [JsonRequired] public required string[] VariantCueIds { get; init; }

    /// <summary>Rejects unknown, repeated, self, missing, or oversized entries.</summary>
    internal static void Validate(SoundCueVariantsDefinition[]? entries, IReadOnlySet<string> cues,
        string source, string field)
    {
        // A null list is rejected, not taken as empty; an empty array passes.
        if (entries is null || entries.Length > 32)
            throw new InvalidDataException(source + ": '" + field + "' needs up to 32 entries.");
        // Ordinal matching, so cue ids differing only in case count as different owners.
        var owners = new HashSet<string>(StringComparer.Ordinal);
        // Any single failing entry rejects the whole list, so one message covers every rule.
        foreach (var entry in entries)
            if (entry is null || string.IsNullOrWhiteSpace(entry.CueId) || !cues.Contains(entry.CueId)
                || !owners.Add(entry.CueId) || entry.VariantCueIds is not { Length: >= 1 and <= 32 } variants
                || variants.Any(cue => string.IsNullOrEmpty(cue) || cue == entry.CueId || !cues.Contains(cue))
                || variants.Distinct(StringComparer.Ordinal).Count() != variants.Length)
                throw new InvalidDataException(source + ": each entry of '" + field + "' needs an existing cueId, used once, and 1-32 other existing variantCueIds.");
    }
}
