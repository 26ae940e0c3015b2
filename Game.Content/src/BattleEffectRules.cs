/*
 * Provides the shared field checks used by the effect definition records. Each check returns
 * nothing on success and throws InvalidDataException on the first failure. Messages are built from
 * the caller's source text and field name.
 */
namespace Game.Content;
internal static class BattleEffectRules
{
    internal static void Number(float value, float minimum, float maximum, string source, string field)
    {
        // The IsFinite test is needed because every comparison with NaN is false, so NaN would
        // otherwise pass both bound tests. Both bounds are inclusive: with 0.1 to 10, the values
        // 0.1 and 10 pass and 0.09 fails.
        if (!float.IsFinite(value) || value < minimum || value > maximum)
        {
            throw new InvalidDataException($"{source}: effects '{field}' must be a finite number from {minimum} to {maximum}.");
        }
    }

    internal static void Whole(int value, int minimum, int maximum, string source, string field)
    {
        if (value < minimum || value > maximum)
        {
            throw new InvalidDataException($"{source}: effects '{field}' must be a whole number from {minimum} to {maximum}.");
        }
    }

    /// <summary>
    /// The null check gives a readable message before Validate is called on the range. The field
    /// name gets the prefix "effects " for the range's own messages.
    /// </summary>
    internal static void Range(FloatRangeDefinition range, float minimum, float maximum, string source, string field)
    {
        if (range is null)
        {
            throw new InvalidDataException(source + ": effects '" + field + "' needs a range with minimum and maximum.");
        }
        range.Validate(source, "effects " + field, minimum, maximum);
    }

    internal static void Range(IntRangeDefinition range, int minimum, int maximum, string source, string field)
    {
        if (range is null)
        {
            throw new InvalidDataException(source + ": effects '" + field + "' needs a range with minimum and maximum.");
        }
        range.Validate(source, "effects " + field, minimum, maximum);
    }

    internal static void Color(ColorDefinition color, float maximum, string source, string field)
    {
        // Each of r, g and b must be finite and lie within 0 to maximum. With maximum 8, r=6
        // passes but r=9 or r=-0.1 fails.
        if (!float.IsFinite(color.R) || !float.IsFinite(color.G) || !float.IsFinite(color.B)
            || color.R < 0 || color.G < 0 || color.B < 0
            || color.R > maximum || color.G > maximum || color.B > maximum)
        {
            throw new InvalidDataException($"{source}: effects '{field}' needs r, g and b from 0 to {maximum}.");
        }
    }

    internal static void Texture(ContentCatalog content, string? id, string source, string field)
    {
        // A missing ID gets its own message here. Non-null IDs go on to the catalog lookup.
        if (id is null)
        {
            throw new InvalidDataException(source + ": effects '" + field + "' needs a texture ID.");
        }
        content.Textures.Find(id, source + " effects " + field);
    }

    internal static void OptionalTexture(ContentCatalog content, string? id, string source, string field)
    {
        // A null ID is allowed and skips the lookup.
        if (id is not null)
        {
            content.Textures.Find(id, source + " effects " + field);
        }
    }

    internal static void Textures(ContentCatalog content, string[]? ids, int minimum, int maximum, string source, string field)
    {
        // The count is checked before any entry. Each entry then goes through Texture, so a null
        // entry is reported as a missing texture ID.
        if (ids is null || ids.Length < minimum || ids.Length > maximum)
        {
            throw new InvalidDataException($"{source}: effects '{field}' needs {minimum} to {maximum} texture IDs.");
        }
        foreach (var id in ids)
        {
            Texture(content, id, source, field);
        }
    }

    internal static void Cues(string[]? ids, HashSet<string> cues, int minimum, string source, string field)
    {
        // The upper limit is fixed at 64 whatever the caller asks for; only the minimum varies.
        if (ids is null || ids.Length < minimum || ids.Length > 64)
        {
            throw new InvalidDataException($"{source}: effects '{field}' needs {minimum} to 64 cue IDs.");
        }
        foreach (var id in ids)
        {
            // Membership uses the set's own comparer. A null entry is reported with empty quotes
            // in the message.
            if (id is null || !cues.Contains(id))
            {
                throw new InvalidDataException($"{source}: effects '{field}' names cue '{id}', which is not in effects.sound.cues. Add the cue or correct the ID.");
            }
        }
    }

    internal static void Sheets(string[]? ids, HashSet<string> sheets, int minimum, string source, string field)
    {
        // Sheet lists are capped at 16 entries, a lower cap than cues and modules.
        if (ids is null || ids.Length < minimum || ids.Length > 16)
        {
            throw new InvalidDataException($"{source}: effects '{field}' needs {minimum} to 16 sheet IDs.");
        }
        foreach (var id in ids)
        {
            if (id is null || !sheets.Contains(id))
            {
                throw new InvalidDataException($"{source}: effects '{field}' names sheet '{id}', which is not in effects.sheets.");
            }
        }
    }

    internal static void Modules(ContentCatalog content, string[]? ids, int minimum, string source, string field)
    {
        if (ids is null || ids.Length < minimum || ids.Length > 64)
        {
            throw new InvalidDataException($"{source}: effects '{field}' needs {minimum} to 64 model module IDs.");
        }
        foreach (var id in ids)
        {
            // Entries are passed to the module lookup without a separate null check.
            content.ModelModules.Find(id, source + " effects " + field);
        }
    }
}
