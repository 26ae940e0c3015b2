namespace Game.Content;

using System.IO;

/// <summary>Raster texture a mod declares.</summary>
public sealed record TextureDefinition : IContentDefinition
{
    /// <summary>Content identifier.</summary>
    public required string Id { get; init; }

    /// <summary>Content path.</summary>
    public required string Path { get; init; }

    /// <summary>Longest edge in pixels.</summary>
    public int MaxEdge { get; init; }

    /// <summary>Whether this image is an effect texture.</summary>
    public bool EffectOnly { get; init; }

    /// <summary>Whether block compression is enabled; on by default.</summary>
    public bool BlockCompression { get; set; } = true;
}
