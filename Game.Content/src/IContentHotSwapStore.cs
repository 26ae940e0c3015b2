namespace Game.Content;

/// <summary>
/// A content store that can read its content again while the game runs.
/// </summary>
public interface IContentHotSwapStore
{
    /// <summary>
    /// Reads the content again; false when nothing changed.
    /// </summary>
    bool Reload();
}
