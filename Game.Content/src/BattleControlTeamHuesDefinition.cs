namespace Game.Content;

/// <summary>Authored data-driven hue families for the two war teams and their roles.</summary>
public sealed record BattleControlTeamHuesDefinition
{
    /// <summary>Allowed forward arc for player-side roles.</summary>
    public required FloatRangeDefinition AllyHues { get; init; }
    /// <summary>Allowed forward arc for enemy-side roles.</summary>
    public required FloatRangeDefinition EnemyHues { get; init; }
    /// <summary>Extra colour spread, as a share of one team arc.</summary>
    public required float TeamGapShare { get; init; }
    /// <summary>Allowed pure-colour strength.</summary>
    public required FloatRangeDefinition Saturation { get; init; }
    /// <summary>Allowed linear light.</summary>
    public required FloatRangeDefinition Brightness { get; init; }
    /// <summary>Share of ships whose hull carries a readable same-colour tendril.</summary>
    public required float PlainHullShare { get; init; }

    /// <summary>Validates all authored ranges.</summary>
    /// <param name="source">Authored source.</param>
    internal void Validate(string source)
    {
        // Appending the section name makes every error below name the field's full path.
        source += " teamHues";
        AllyHues.Validate(source, "allyHues", -180f, 360f);
        EnemyHues.Validate(source, "enemyHues", -180f, 360f);
        // The 180-degree cap applies to each arc's own width, so an arc may start below zero but
        // cannot wrap more than half the wheel; the two arcs may still overlap.
        if (AllyHues.Maximum - AllyHues.Minimum > 180f || EnemyHues.Maximum - EnemyHues.Minimum > 180f)
            throw new System.IO.InvalidDataException(source + ": 'allyHues' and 'enemyHues' may each span at most 180 degrees.");
        Saturation.Validate(source, "saturation", 0f, 1f);
        // Brightness starts at 0.2, so no allowed colour can be fully dark.
        Brightness.Validate(source, "brightness", 0.2f, 1f);
        // NaN and infinity fail the finite check, since a plain range comparison with NaN is
        // always false.
        if (!float.IsFinite(TeamGapShare) || TeamGapShare < 0f || TeamGapShare > 0.9f)
            throw new System.IO.InvalidDataException(source + ": 'teamGapShare' must be 0–0.9.");
        if (!float.IsFinite(PlainHullShare) || PlainHullShare < 0f || PlainHullShare > 1f)
            throw new System.IO.InvalidDataException(source + ": 'plainHullShare' must be 0–1.");
    }
}
