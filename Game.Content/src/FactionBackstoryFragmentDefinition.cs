using System;

namespace Game.Content;

/// <summary>
/// Describes a fragment of generated backstory content and the contexts in which it may be selected.
/// </summary>
public sealed record FactionBackstoryFragmentDefinition
{
    /// <summary>
    /// Gets the localisation key or narrative identifier for the fragment.
    /// </summary>
    public required string TextKey { get; init; }

    /// <summary>
    /// Gets the governing roles this fragment supports.
    /// </summary>
    public FactionRole[] Roles { get; set; } = Array.Empty<FactionRole>();

    /// <summary>
    /// Gets the government forms which influenced the generation of this fragment.
    /// </summary>
    public string[] GovernmentFormIds { get; set; } = Array.Empty<string>();

    /// <summary>
    /// Gets the cultures referenced by the fragment.
    /// </summary>
    public string[] CultureIds { get; set; } = Array.Empty<string>();

    /// <summary>
    /// Gets the weighting applied when randomly selecting a fragment.
    /// </summary>
    public int Weight { get; set; } = 1;
}
