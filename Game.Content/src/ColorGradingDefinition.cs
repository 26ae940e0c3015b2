using System.IO;

namespace Game.Content;

/// <summary>
/// A small named grade the creator can paste or share. It changes colours only; the contextual
/// grader supplies mood, time and weather around it.
/// </summary>
public sealed record ColorGradeDefinition
{
    public required string Id { get; init; }
    public string? TablePath { get; init; }
    public ColorGradeRecipeDefinition? Grade { get; init; }
    public required string Source { get; init; }
}

/// <summary>Bounded numbers for the grader. Zero leaves every picture unchanged.</summary>
public sealed record ColorGradeRecipeDefinition
{
    public float Exposure { get; init; }
    public float Contrast { get; init; }
    public float Saturation { get; init; }
    public float Vibrance { get; init; }
    public float Temperature { get; init; }
    public float Tint { get; init; }
    /// <summary>Red, green and blue shadow level.</summary>
    public float[] Lift { get; set; } = new float[3];
    /// <summary>Red, green and blue midtones.</summary>
    public float[] Gamma { get; set; } = new float[3];
    /// <summary>Red, green and blue highlights.</summary>
    public float[] Gain { get; set; } = new float[3];

    internal void Validate(string source)
    {
        // Every range includes zero, so an all-zero recipe always passes validation.
        Number(Exposure, -4.0f, 4.0f, source, "grade.exposure");
        Number(Contrast, -1.0f, 2.0f, source, "grade.contrast");
        Number(Saturation, -1.0f, 2.0f, source, "grade.saturation");
        Number(Vibrance, -1.0f, 2.0f, source, "grade.vibrance");
        Number(Temperature, -2.0f, 2.0f, source, "grade.temperature");
        Number(Tint, -2.0f, 2.0f, source, "grade.tint");
        Channels(Lift, -0.5f, 0.5f, source, "grade.lift");
        Channels(Gamma, -0.9f, 2.0f, source, "grade.gamma");
        Channels(Gain, -1.0f, 2.0f, source, "grade.gain");
    }

    internal static void Number(float value, float minimum, float maximum, string source, string field)
    {
        // IsFinite comes first because NaN fails both comparisons and would otherwise pass;
        // infinities are rejected the same way.
        if (!float.IsFinite(value) || value < minimum || value > maximum)
        {
            // For example, an exposure of 5 gives "file: 'grade.exposure' must be a finite number
            // from -4 to 4."
            throw new InvalidDataException($"{source}: '{field}' must be a finite number from {minimum} to {maximum}.");
        }
    }

    private static void Channels(float[] values, float minimum, float maximum, string source, string field)
    {
        // A file can set the array to null or to the wrong length, replacing the three-element
        // default, so the shape is checked before indexing.
        if (values == null || values.Length != 3)
        {
            throw new InvalidDataException(source + ": '" + field + "' needs three numbers: red, green and blue.");
        }
        for (var i = 0; i < 3; i++)
        {
            // Each channel is checked on its own and named by index, such as "grade.gain[2]" for
            // blue.
            Number(values[i], minimum, maximum, source, $"{field}[{i}]");
        }
    }
}

internal sealed record ColorGradeFile
{
    /// <summary>
    /// Required, so a grade file without a schema version fails to load.
    /// </summary>
    public required int SchemaVersion { get; init; }
    public string? Id { get; init; }
    public ColorGradeRecipeDefinition? Grade { get; init; }
    public string? Table { get; init; }
}
