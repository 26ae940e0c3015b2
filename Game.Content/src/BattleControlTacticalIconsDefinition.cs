using System.IO;
using System.Collections.Generic;

namespace Game.Content;

/// <summary>
/// How every tactical icon standing for something is drawn — target symbols, their arcs,
/// the matchup marks, and an owned craft's opacity and fade.
/// </summary>
public sealed record BattleControlTacticalIconsDefinition
{
    /// <summary>Every target icon's one opacity, 0.05–1.</summary>
    public required float SymbolOpacity { get; init; }

    public required BattleControlIconSymbolScalesDefinition SymbolScales { get; init; }

    /// <summary>
    /// <c>targetSymbols</c> — which shape each target class is drawn as, one entry per class;
    /// keyed by the class's id.
    /// </summary>
    public required Dictionary<string, BattleIconSymbol> TargetSymbols { get; init; }

    /// <summary>
    /// A station's length in metres, 1–100000.
    /// </summary>
    public required float StationLengthMeters { get; init; }

    /// <summary>
    /// <c>hullArc</c> — the arc nearer the symbol's own middle, the one standing for the hull.
    /// </summary>
    public required BattleControlIconArcDefinition HullArc { get; init; }

    /// <summary>
    /// <c>shieldArc</c> — the one standing for the shield; it stands outside
    /// <see cref="HullArc"/>'s, its own scale above, or the two draw as one.
    /// </summary>
    public required BattleControlIconArcDefinition ShieldArc { get; init; }

    /// <summary>
    /// How much of an arc is drawn where something is lost; 0–1.
    /// </summary>
    public required float LostArcShare { get; init; }

    /// <summary>
    /// How big a state mark is drawn, 0.1–1.5.
    /// </summary>
    public required float StateMarkScale { get; init; }

    /// <summary>as <see cref="StateMarkScale"/>.</summary>
    public required float StateMarkOpacity { get; init; }

    /// <summary>How many seconds it is for a craft to count as being shot at.</summary>
    public required float UnderFireSeconds { get; init; }

    /// <summary>
    /// How much an icon blinks, 0–1.
    /// </summary>
    public required float BlinkAmplitude { get; init; }

    /// <summary>This ship's own mark, scale and opacity.</summary>
    public required float MarkScale { get; init; }

    public required float MarkOpacity { get; init; }

    /// <summary>
    /// How much a target is drawn scaled by when it is the farthest drawn, 0.2–1.
    /// </summary>
    public required float FarthestScale { get; init; }

    /// <summary>An owned craft's symbol's one opacity.</summary>
    public required float CraftOpacity { get; init; }

    /// <summary>
    /// An owned craft's symbol's lowest opacity, never above <see cref="CraftOpacity"/>.
    /// </summary>
    public required float FadedCraftOpacity { get; init; }

    /// <summary>An owned craft's symbol's fading span; metres.</summary>
    public required FloatRangeDefinition CraftFadeMeters { get; init; }

    /// <summary>A carrier's line opacity, 0–1.</summary>
    public required float CarrierLineOpacity { get; init; }

    /// <summary>
    /// How much icons in a group overlap; 0–1.
    /// </summary>
    public required float GroupOverlap { get; init; }

    /// <summary>
    /// The shares for one to three matchup dots, rising, each above 0 and at most 1.
    /// </summary>
    public required float[] MatchupShares { get; init; }

    /// <summary>The matchup marks.</summary>
    public required BattleControlMatchupMarksDefinition MatchupMarks { get; init; }

    internal void Validate(ContentCatalog content, string source)
    {
        source += " tacticalIcons";
        // Exactly three steps are needed, one for each of one to three dots; a null array fails
        // here too.
        if (MatchupShares is not { Length: 3 })
            throw new InvalidDataException($"{source}: 'matchupShares' needs three steps, for one to three dots.");
        for (var index = 0; index < MatchupShares.Length; ++index)
        {
            // Each step must be strictly above the one before, so 0.3, 0.3, 0.9 fails while 0.3,
            // 0.6, 0.9 passes.
            if (!float.IsFinite(MatchupShares[index]) || MatchupShares[index] <= 0f || MatchupShares[index] > 1f ||
                index > 0 && MatchupShares[index] <= MatchupShares[index - 1])
            {
                throw new InvalidDataException($"{source}: 'matchupShares' must rise, each step above 0 and at most 1.");
            }
        }
        // Matchup marks are checked before the null checks on the other members, so their errors
        // come first.
        if (MatchupMarks is null)
            throw new InvalidDataException($"{source}: 'matchupMarks' is required.");
        MatchupMarks.Validate(source);
        if (SymbolScales is null)
            throw new InvalidDataException($"{source}: 'symbolScales' is required.");
        if (TargetSymbols is null)
            throw new InvalidDataException($"{source}: 'targetSymbols' is required.");
        if (HullArc is null)
            throw new InvalidDataException($"{source}: 'hullArc' is required.");
        if (ShieldArc is null)
            throw new InvalidDataException($"{source}: 'shieldArc' is required.");
        if (CraftFadeMeters is null)
            throw new InvalidDataException($"{source}: 'craftFadeMeters' is required.");

        SymbolScales.Validate(source);
        HullArc.Validate(source, "hullArc");
        ShieldArc.Validate(source, "shieldArc");
        // An equal scale also fails, because the shield arc must stand strictly outside the hull
        // arc.
        if (ShieldArc.Scale <= HullArc.Scale)
        {
            throw new InvalidDataException(
                $"{source}: 'shieldArc.scale' must be above 'hullArc.scale', " +
                $"so the shield arc stands outside the hull arc.");
        }

        // All bounds are inclusive, and a NaN or infinite value fails its range.
        foreach (var (value, key, minimum, maximum) in new (float value, string key, float minimum, float maximum)[]
        {
            (SymbolOpacity, "symbolOpacity", 0.05f, 1f),
            (LostArcShare, "lostArcShare", 0f, 1f),
            (StateMarkScale, "stateMarkScale", 0.1f, 1.5f),
            (StateMarkOpacity, "stateMarkOpacity", 0.05f, 1f),
            (UnderFireSeconds, "underFireSeconds", 0f, 30f),
            (BlinkAmplitude, "blinkAmplitude", 0f, 1f),
            (MarkScale, "markScale", 1f, 4f),
            (MarkOpacity, "markOpacity", 0.05f, 1f),
            (FarthestScale, "farthestScale", 0.2f, 1f),
            (StationLengthMeters, "stationLengthMeters", 1f, 100000f),
            (CraftOpacity, "craftOpacity", 0.05f, 1f),
            (FadedCraftOpacity, "fadedCraftOpacity", 0f, 1f),
            (CarrierLineOpacity, "carrierLineOpacity", 0f, 1f),
            (GroupOverlap, "groupOverlap", 0f, 1f),
        })
        {
            if (!float.IsFinite(value) || value < minimum || value > maximum)
                throw new InvalidDataException($"{source}: '{key}' must be {minimum}–{maximum}.");
        }
        // This runs only after both opacities have passed their own ranges, so the comparison is
        // between valid values.
        if (FadedCraftOpacity > CraftOpacity)
            throw new InvalidDataException($"{source}: 'fadedCraftOpacity' cannot be above 'craftOpacity'.");

        // The fade span itself must lie within 0 to 1000000 metres.
        CraftFadeMeters.Validate(source, "craftFadeMeters", 0f, 1000000f);
        // The maximum must be strictly above the minimum, so a zero-width span such as 50–50
        // fails.
        if (CraftFadeMeters.Maximum <= CraftFadeMeters.Minimum)
            throw new InvalidDataException($"{source}: 'craftFadeMeters' needs a maximum above its minimum.");

        // Every target class the catalog holds needs a symbol here,
        // and every symbol named here must be a defined one for a known class.
        foreach (var (id, symbol) in TargetSymbols)
        {
            // Find is used here to reject an id with no target class; its return value is not
            // used.
            content.TargetClasses.Find(id, $"{source} targetSymbols");
            // Enum.IsDefined catches numbers cast into BattleIconSymbol that match no named
            // symbol.
            if (!System.Enum.IsDefined(symbol))
                throw new InvalidDataException($"{source}: 'targetSymbols' has no symbol '{symbol}' for '{id}'.");
        }
        // This reverse pass requires every catalog class to have a symbol, so an empty
        // TargetSymbols fails whenever the catalog holds any class.
        foreach (var entry in content.TargetClasses.Entries)
        {
            if (!TargetSymbols.ContainsKey(entry.Definition.Id))
                throw new InvalidDataException($"{source}: 'targetSymbols' needs a symbol for the target class '{entry.Definition.Id}'.");
        }
    }
}
