namespace Game.Content;

/// <summary>
/// Maps color resource names to their color values.
/// </summary>
public sealed class ColorGradeFile
{
    /// <summary>
    /// Gets the collection of color resources, mapping each resource name to its corresponding color value.
    /// </summary>
    public Dictionary<string, string> Entries { get; set; } = [];
}
