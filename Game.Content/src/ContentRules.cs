namespace Game.Content;

/// <summary>
/// Checks shared by every content table. Each throws InvalidDataException naming the source and
/// the field, so a message points at the one value that failed.
/// </summary>
internal static class ContentRules
{
    internal static void RequireId(string? id, string source, string field)
    {
        if (string.IsNullOrWhiteSpace(id))
            throw new InvalidDataException($"{source}: '{field}' is missing or blank. Supply a nonempty id.");
    }

    /// <summary>
    /// NaN and infinities fail even though they fail no range comparison, so later range checks
    /// read only finite coordinates.
    /// </summary>
    internal static void RequirePosition(PositionDefinition position, string source, string field)
    {
        if (!float.IsFinite(position.X) || !float.IsFinite(position.Y) || !float.IsFinite(position.Z))
            throw new InvalidDataException($"{source}: '{field}' needs finite x, y and z values.");
    }

    internal static void RequirePositive(float value, string source, string field)
    {
        if (!float.IsFinite(value) || value <= 0)
            throw new InvalidDataException($"{source}: '{field}' must be a finite number above zero.");
    }

    /// <summary>
    /// The full path of <paramref name="path"/> under <paramref name="folder"/>. A blank or rooted
    /// path, or one whose '..' steps leave the folder, is rejected; whether the file exists is left
    /// to the caller.
    /// </summary>
    internal static string ResolvePath(string folder, string path, string source)
    {
        if (string.IsNullOrWhiteSpace(path) || Path.IsPathRooted(path))
            throw new InvalidDataException($"{source}: path '{path}' must be a nonempty path relative to its folder.");
        var root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folder)) + Path.DirectorySeparatorChar;
        var full = Path.GetFullPath(Path.Combine(root, path));
        if (!full.StartsWith(root, StringComparison.Ordinal))
            throw new InvalidDataException($"{source}: path '{path}' leaves its folder. Supply a path inside the mod.");
        return full;
    }
}
