namespace Game.Content;

/// <summary>The sounds directly on tactical controls. They are always cues.</summary>
public sealed record BattleControlCuesDefinition
{
    /// <summary>Selection begins or changes.</summary>
    public required string SelectCueId { get; init; }

    /// <summary>An order or mode has been accepted.</summary>
    public required string ActivateCueId { get; init; }

    /// <summary>The selected ships begin an order that continues for a while.</summary>
    public required string OrderCueId { get; init; }

    /// <summary>An order could not be given.</summary>
    public required string RejectedCueId { get; init; }

    /// <summary>A regular tactical alert reached the player.</summary>
    public required string AlertCueId { get; init; }

    /// <summary>A tactical report can be read.</summary>
    public required string NewsCueId { get; init; }

    /// <summary>The optional bounded sets for some of the controls.</summary>
    public SoundCueVariantsDefinition[] Variants { get; set; } = [];

    /// <summary>
    /// Pairs each cue ID with the data field it came from, so a failure names the field the author
    /// wrote.
    /// </summary>
    internal IEnumerable<(string Id, string Field)> Ids()
    {
        yield return (SelectCueId, "selectCueId");
        yield return (ActivateCueId, "activateCueId");
        yield return (OrderCueId, "orderCueId");
        yield return (RejectedCueId, "rejectedCueId");
        yield return (AlertCueId, "alertCueId");
        yield return (NewsCueId, "newsCueId");
    }

    internal void Validate(BattleEffectsDefinition effects, string source)
    {
        // A null effects leaves the set null, which the check below turns into a data error
        // instead of a null reference.
        HashSet<string>? cues = effects?.Sound.Cues.Select(cue => cue.Id).ToHashSet(StringComparer.Ordinal);
        if (cues == null)
            throw new InvalidDataException($"{source}: 'cues' needs the battle's 'effects' with its sound cues.");

        foreach ((string id, string field) in Ids())
        {
            // Blank IDs fail as well as unknown ones, and the match is ordinal, so a cue differing
            // only in case is not found.
            if (string.IsNullOrWhiteSpace(id) || !cues.Contains(id))
                throw new InvalidDataException(
                    $"{source}: 'cues.{field}' names cue '{id}', which is not in effects.sound.cues. Add the cue or correct the ID.");
        }

        // Variants are checked against the same cue set, so they may only name cues the effects
        // define.
        SoundCueVariantsDefinition.Validate(Variants, cues, source, "cues.variants");
    }
}
