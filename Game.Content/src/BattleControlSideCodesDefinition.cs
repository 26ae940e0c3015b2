using System.IO;

namespace Game.Content;

/// <summary>
/// The colours each side's thing is drawn in: your own, the allied, enemy and neutral sides' colours,
/// plus the teams' own spread of hues and how see-through bars are.
/// </summary>
public sealed record BattleControlSideCodesDefinition
{
    public required ColorDefinition Own { get; init; }

    public required ColorDefinition Ally { get; init; }

    public required ColorDefinition Enemy { get; init; }

    public required ColorDefinition Neutral { get; init; }

    /// <summary>
    /// How see-through bars are, 0.1–1.
    /// </summary>
    public required float BarOpacity { get; init; }

    /// <summary>
    /// The teams' own many-hued spread.
    /// </summary>
    public required BattleControlTeamHuesDefinition TeamHues { get; init; }

    internal void Validate(string source)
    {
        // The suffix makes every error below name the sideCodes section, for example "file.json
        // sideCodes: ...".
        source += " sideCodes";

        if (TeamHues is null)
            throw new InvalidDataException($"{source}: 'teamHues' is required.");
        // Team hues are checked before the side colours, so a bad team hue is reported first.
        TeamHues.Validate(source);

        foreach (var (tone, label) in new (ColorDefinition Color, string Name)[]
        {
            (Own, "own"), (Ally, "ally"), (Enemy, "enemy"), (Neutral, "neutral"),
        })
        {
            // The IsFinite checks are needed because NaN fails every range comparison and would
            // slip past the bounds alone.
            if (!float.IsFinite(tone.R) || !float.IsFinite(tone.G) || !float.IsFinite(tone.B) ||
                tone.R is < 0f or > 1f || tone.G is < 0f or > 1f || tone.B is < 0f or > 1f)
            {
                throw new InvalidDataException($"{source}: '{label}' needs r, g and b from 0 to 1.");
            }
        }

        // The floor of 0.1 keeps bars from being drawn fully invisible.
        if (!float.IsFinite(BarOpacity) || BarOpacity is < 0.1f or > 1f)
            throw new InvalidDataException($"{source}: 'barOpacity' must be 0.1–1.");
    }
}
