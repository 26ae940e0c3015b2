namespace Game.Content;

/// <summary>
/// Where the game's content document comes from.
/// </summary>
public interface IContentStore
{
    ContentDocument Document { get; }

    /// <summary>
    /// True when the art is read from assets built into the store rather than from loose files.
    /// </summary>
    bool UsesEmbeddedAssets { get; }
}
