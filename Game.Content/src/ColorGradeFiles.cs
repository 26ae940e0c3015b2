using System.Text.Json;
namespace Game.Content;

/// <summary>Reads and validates the colour-grade files of every mod, each beneath that mod's <c>luts</c> folder.
/// A .json document gives a grade and may name a table beside it; a .cube or .png gives a table alone. The folders are read
/// in mod order, files in ordinal filename order, and an id that is given twice is replaced by the later file but keeps
/// its first place in the catalogue.</summary>
public static class ColorGradeFiles
{
    /// <summary>The folder of each mod that holds its colour grades. A mod without one is left alone.</summary>
    public const string Folder = "luts";
    /// <summary>
    /// Mods are read in the order given; files that are neither .json, .cube nor .png are skipped,
    /// and a bad .json document throws rather than being skipped.
    /// </summary>
    internal static ColorGradeDefinition[] Read(IEnumerable<(string id, string path)> mods)
    {
        var grades = new List<ColorGradeDefinition>();
        // Maps each id to its index in the list, so a later file of the same id replaces the
        // earlier grade in place and keeps its first position.
        var ids = new Dictionary<string, int>(StringComparer.Ordinal);
        foreach (var mod in mods)
        {
            var folder = Path.Combine(mod.path, Folder);
            if (!Directory.Exists(folder)) continue;
            // Ordinal order makes the read order the same on every platform and file system, so
            // which of two files with one id wins never changes.
            foreach (var path in Directory.EnumerateFiles(folder).Order(StringComparer.Ordinal))
            {
                var grade = ReadFile(path, folder, mod.id);
                if (grade == null) continue;
                // A repeated id overwrites, so the last file read in the last mod that gives it
                // wins.
                if (ids.TryGetValue(grade.Id, out var position)) grades[position] = grade;
                else { ids.Add(grade.Id, grades.Count); grades.Add(grade); }
            }
        }
        return [.. grades];
    }
    private static ColorGradeDefinition? ReadFile(string path, string folder, string modId)
    {
        var extension = Path.GetExtension(path).ToLowerInvariant();
        // A bare table takes its id from its file name, so "Warm Sunset.cube" in mod "abc.def"
        // becomes "abc.lut.warm-sunset".
        if (extension is ".cube" or ".png")
            return new()
            {
                Id = DefaultId(modId, path),
                TablePath = path,
                Source = path,
            };
        if (extension != ".json") return null;
        ColorGradeFile document;
        try
        {
            using var stream = File.OpenRead(path);
            document = JsonSerializer.Deserialize(stream, ContentJsonContext.Default.ColorGradeFile)
                ?? throw new InvalidDataException(path + ": the document cannot be null.");
        }
        catch (JsonException exception)
        {
            throw new InvalidDataException($"{path}: invalid JSON at {exception.Path}, line {exception.LineNumber}. {exception.Message}", exception);
        }
        if (document.SchemaVersion != 1) throw new InvalidDataException($"{path}: unsupported schemaVersion {document.SchemaVersion}. This loader requires version 1.");
        // A document without an id is named from its file name in the same way as a bare table.
        var id = document.Id ?? DefaultId(modId, path);
        ContentRules.RequireId(id, path, "id");
        if (document.Grade == null && document.Table == null)
            throw new InvalidDataException(path + ": give a 'grade', a 'table' or both.");
        document.Grade?.Validate(path);
        string? tablePath = null;
        if (document.Table is { } table)
        {
            // The table is resolved against the luts folder, not against the document's own path.
            tablePath = ContentRules.ResolvePath(folder, table, path);
            var media = Path.GetExtension(tablePath).ToLowerInvariant();
            if (media is not (".cube" or ".png")) throw new InvalidDataException(path + ": 'table' must name a .cube or .png file.");
            if (!File.Exists(tablePath)) throw new InvalidDataException(path + ": the table '" + table + "' does not exist.");
        }
        return new()
        {
            Id = id,
            TablePath = tablePath,
            Grade = document.Grade,
            Source = path,
        };
    }
    private static string DefaultId(string modId, string path)
    {
        var name = Path.GetFileNameWithoutExtension(path).ToLowerInvariant();
        var letters = new System.Text.StringBuilder(name.Length);
        // Every character other than a lower-case ASCII letter, digit, '-' or '_' becomes '-', so
        // "a b.c" turns into "a-b-c".
        foreach (var letter in name) letters.Append(char.IsAsciiLetterLower(letter) || char.IsAsciiDigit(letter) || letter is '-' or '_' ? letter : '-');
        // Only the part of the mod id before its first dot is kept; an empty name falls back to
        // "table".
        var id = modId.Split('.')[0] + ".lut." + (letters.Length > 0 ? letters.ToString() : "table");
        ContentRules.RequireId(id, path, "file name");
        return id;
    }
}

/// <summary>Checks a colour-grade choice: the strength is from 0 to 1, and a named grade is one some mod gives.
/// A choice with no grade only has its strength checked.</summary>
internal static class ColorGradeRules
{
    internal static void Validate(
        ContentCatalog content, string? grade, float strength, string source, string owner)
    {
        // Strength is checked even when no grade is named.
        ColorGradeRecipeDefinition.Number(strength, 0f, 1f, source, owner + ".colorGradeStrength");
        if (grade == null) return;
        ContentRules.RequireId(grade, source, owner + ".colorGrade");
        // Grade ids are compared ordinally, matching how they were keyed when read.
        foreach (var colourGrade in content.ColorGrades)
            if (colourGrade.Id == grade) return;
        throw new InvalidDataException($"{source}: '{owner}.colorGrade' names '{grade}', which no mod's luts folder gives.");
    }
}
