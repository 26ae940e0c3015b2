namespace Engine.Files;

/// <summary>A path inside the game's files, spelled one way.</summary>
public static class VirtualPath
{
    /// <summary>
    /// <paramref name="path"/> with '/' between its names, as a pack names its entries: a '\' is
    /// turned into '/', and empty and "." steps are dropped.
    /// </summary>
    public static string Normalize(string path) =>
        string.Join('/', path.Split('/', '\\').Where(step => step is not ("" or ".")));
}
