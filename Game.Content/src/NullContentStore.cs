/*
 * Content store with the empty document, no embedded assets, and a Reload that always returns
 * false.
 */
namespace Game.Content;

public sealed class NullContentStore : IContentStore, IContentHotSwapStore
{
    public ContentDocument Document { get; } = ContentDocument.Empty;

    public bool UsesEmbeddedAssets => false;

    public bool Reload()
    {
        return false;
    }
}
