using System;
using System.Collections.Generic;

namespace Game.Content;

/// <summary>Deterministic one-for-many cue substitution, built once from the shared data.</summary>
public sealed class SoundCueVariants
{
    /// <summary>No substitution for isolated assets or tests.</summary>
    public static SoundCueVariants Empty { get; } = new([]);

    readonly Dictionary<string, string[]> _families;

    /// <param name="entries">Authored groups.</param>
    public SoundCueVariants(IEnumerable<SoundCueVariantsDefinition> entries)
    {
        _families = new Dictionary<string, string[]>(StringComparer.Ordinal);
        // The owning cue goes first so Family and Pick treat it as one of the choices; a later
        // entry with the same CueId replaces the earlier group.
        foreach (var entry in entries) _families[entry.CueId] = [entry.CueId, ..entry.VariantCueIds];
    }

    /// <summary>Chooses one variant from <paramref name="key"/>; the cue itself without a group or key.</summary>
    public string Pick(string cueId, string key)
    {
        // A missing or empty key leaves the cue as authored, as does a cue with no group.
        if (string.IsNullOrEmpty(key) || !_families.TryGetValue(cueId, out var members)) return cueId;
        uint hash = 2166136261u;
        // FNV-1a over the key's UTF-16 chars, so the same key always picks the same member on
        // every run and machine; the product wraps modulo 2^32 unless compiled checked.
        foreach (var c in key) hash = (hash ^ c) * 16777619u;
        // The remainder is below Length, at most 33 members, so the cast cannot overflow; a
        // one-variant group picks the cue itself on an even hash.
        return members[checked((int)(hash % (uint)members.Length))];
    }

    /// <summary>The cues that can play for <paramref name="cueId"/>, itself at index zero.</summary>
    public IReadOnlyList<string> Family(string cueId) => _families.TryGetValue(cueId, out var members) ? members : [cueId];
}
