using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

/// <summary>One remembered deed that changes what a faction says and feels.</summary>
public sealed record FactionMemoryOpinionDefinition
{
    /// <summary>Name of the remembered deed that states the opinion.</summary>
    public required string Memory { get; init; }

    /// <summary>Localization key for the opinion phrase.</summary>
    public required string TextKey { get; init; }

    /// <summary>Tone of the opinion: -1, 0 or 1.</summary>
    public int Tone { get; init; }
}
