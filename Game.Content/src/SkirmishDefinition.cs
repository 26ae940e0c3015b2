/*
 * Holds the skirmish settings read from content and checks them against the rest of the catalog.
 * Validate resolves the battle first, because the time-limit rules, the point visuals and every
 * mode are checked against it. It then tests each setting's range, uniqueness and default
 * membership, and hands nested definitions to their own Validate with a source path such as "x
 * mapSizes['small']". Levels are checked before DefaultStartLevel, Guards and Places, since those
 * three depend on the level count. The first broken rule throws InvalidDataException, so later
 * rules are not reached.
 */
using System;
using System.IO;
using System.Linq;
namespace Game.Content;

/// <summary>
/// The free skirmish: two or more players in one arena. It is played on the battle named by
/// <see cref="BattleId"/>, whose scenery rules place the skirmish map.
/// </summary>
public sealed record SkirmishDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string BattleId { get; init; }
    /// <summary>
    /// Must also appear in TimeLimitChoices, so the default is always one of the offered times.
    /// </summary>
    public required float TimeLimitSeconds { get; init; }
    public required float[] TimeLimitChoices { get; init; }
    public required int MaximumPlayers { get; init; }
    public required SkirmishSquadronCapDefinition SquadronCap { get; init; }
    public required int DefaultStartLevel { get; init; }
    public required string StationSquadronId { get; init; }
    public required float StationHardpointLevel { get; init; }
    public required string BatterySquadronId { get; init; }
    public required int BatteryShips { get; init; }
    public required float BuildSecondsPerTurn { get; init; }
    public required int QueueLimit { get; init; }
    public required int[] StartCredits { get; init; }
    /// <summary>
    /// Must be one of StartCredits.
    /// </summary>
    public required int DefaultStartCredits { get; init; }
    public required SkirmishMapSizeDefinition[] MapSizes { get; init; }
    public required string DefaultMapSizeId { get; init; }
    public required SkirmishMapKindDefinition[] MapKinds { get; init; }
    public required string DefaultMapKindId { get; init; }
    public required SkirmishLayoutDefinition[] Layouts { get; init; }
    public required int MostWallBodies { get; init; }
    public required SkirmishSceneryMixDefinition Scenery { get; init; }
    public required SkirmishGuardRulesDefinition Guards { get; init; }
    public required SkirmishLevelDefinition[] Levels { get; init; }
    public required SkirmishPointRulesDefinition Points { get; init; }
    public required SkirmishPadRulesDefinition Pads { get; init; }
    public required SkirmishAiDefinition Ai { get; init; }
    public required SkirmishModeDefinition[] Modes { get; init; }
    public required string DefaultModeId { get; init; }
    public required SkirmishPrizeScoreDefinition PrizeScore { get; init; }
    public required SkirmishPlaceRulesDefinition Places { get; init; }

    /// <summary>The match type with this id, or the default when there is none.</summary>
    public SkirmishModeDefinition Mode(string id) =>
        Array.Find(Modes, mode => mode.Id == id) ?? Array.Find(Modes, mode => mode.Id == DefaultModeId)!;

    /// <summary>
    /// Throws on the first rule that fails. Each message is prefixed with source, which nested
    /// checks extend with their own field names.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        content.RequireText(NameKey, source);
        // The battle definition found here is reused below for fullFleetSeconds, the point visuals
        // and each mode.
        var battle = content.Battles.Find(BattleId, source + " battleId").Definition;
        if (battle.Scenery == null) throw new InvalidDataException(
            $"{source}: battle '{BattleId}' needs scenery rules to place the skirmish map.");
        // float.IsFinite is needed because NaN fails both range comparisons, so NaN would
        // otherwise pass. The range is ten minutes to twenty-four hours.
        if (!float.IsFinite(TimeLimitSeconds) || TimeLimitSeconds < 600f || TimeLimitSeconds > 86400f) throw new InvalidDataException(
            $"{source}: timeLimitSeconds must be 600–86400.");
        // For example, with fullFleetSeconds of 900, a limit of 900 is rejected and 901 is
        // accepted.
        if (battle.JumpIn.FullFleetSeconds >= TimeLimitSeconds) throw new InvalidDataException(
            $"{source}: timeLimitSeconds must be longer than the battle's fullFleetSeconds.");
        // Distinct and Contains use exact float equality, so 600 and 600.0001 count as different
        // times.
        if (TimeLimitChoices == null || TimeLimitChoices.Length is 0 or > 12
            || TimeLimitChoices.Any(seconds => !float.IsFinite(seconds)
                || seconds < 600f || seconds > 86400f || seconds <= battle.JumpIn.FullFleetSeconds)
            || TimeLimitChoices.Distinct().Count() != TimeLimitChoices.Length
            || !TimeLimitChoices.Contains(TimeLimitSeconds)) throw new InvalidDataException(
            $"{source}: timeLimitChoices needs 1–12 different times of 600–86400 s, each longer than the battle's fullFleetSeconds, that include timeLimitSeconds.");
        // The layout coverage loop below runs up to this value, so raising it requires layouts for
        // every new player and team count.
        if (MaximumPlayers is < 2 or > 64) throw new InvalidDataException(
            $"{source}: maximumPlayers must be 2–64.");
        // Checked before the call, since calling Validate on null would throw a
        // NullReferenceException instead of a message.
        if (SquadronCap == null) throw new InvalidDataException($"{source}: squadronCap is required.");
        SquadronCap.Validate(source + " squadronCap");
        // The squadron id is resolved to its ship, and that ship's speed must be zero or less. A
        // station cannot move.
        if (content.Ships[content.Squadrons.Find(StationSquadronId, source + " stationSquadronId")
            .Definition.ShipId].SpeedMetersPerSecond > 0f) throw new InvalidDataException(
            $"{source}: stationSquadronId must be a squadron of a ship with no speed.");
        if (content.Ships[content.Squadrons.Find(BatterySquadronId, source + " batterySquadronId")
            .Definition.ShipId].SpeedMetersPerSecond > 0f) throw new InvalidDataException(
            $"{source}: batterySquadronId must be a squadron of a ship with no speed.");
        if (!float.IsFinite(StationHardpointLevel) || StationHardpointLevel < 0f || StationHardpointLevel > 1f)
            throw new InvalidDataException($"{source}: stationHardpointLevel must be 0–1.");
        // For example, with a battleShipCount of 4, the allowed values are 1 to 4. The indexer
        // lookup relies on the Find on the lines above having already accepted the id.
        if (BatteryShips < 1 || BatteryShips > content.Squadrons[BatterySquadronId].BattleShipCount)
            throw new InvalidDataException($"{source}: batteryShips must be 1 to the battery squadron's battleShipCount.");
        if (!float.IsFinite(BuildSecondsPerTurn) || BuildSecondsPerTurn is < 1f or > 600f
            || QueueLimit is < 1 or > 32)
            throw new InvalidDataException($"{source}: use buildSecondsPerTurn 1–600 and queueLimit 1–32.");
        if (StartCredits == null || StartCredits.Length is 0 or > 12
            || StartCredits.Any(credits => credits is < 0 or > 1000000)
            || StartCredits.Distinct().Count() != StartCredits.Length
            || !StartCredits.Contains(DefaultStartCredits))
            throw new InvalidDataException(
                $"{source}: startCredits needs 1–12 different amounts of 0–1,000,000 that include defaultStartCredits.");
        // Ids are compared ordinally, so "Small" and "small" are distinct. The default must equal
        // one id exactly.
        if (MapSizes == null || MapSizes.Length is 0 or > 8
            || MapSizes.Select(size => size.Id).Distinct(StringComparer.Ordinal).Count() != MapSizes.Length
            || MapSizes.All(size => size.Id != DefaultMapSizeId))
            throw new InvalidDataException(
                $"{source}: mapSizes needs 1–8 sizes with different ids, one of them defaultMapSizeId.");
        // Each size is validated only after the collection checks pass, so messages can name it by
        // its unique id.
        foreach (var size in MapSizes) size.Validate(content, $"{source} mapSizes['{size.Id}']");
        if (MapKinds == null || MapKinds.Length is 0 or > 16
            || MapKinds.Select(kind => kind.Id).Distinct(StringComparer.Ordinal).Count() != MapKinds.Length
            || MapKinds.All(kind => kind.Id != DefaultMapKindId))
            throw new InvalidDataException(
                $"{source}: mapKinds needs 1–16 map types with different ids, one of them defaultMapKindId.");
        foreach (var kind in MapKinds) kind.Validate(content, $"{source} mapKinds['{kind.Id}']");
        if (Layouts == null || Layouts.Length is 0 or > 32
            || Layouts.Select(layout => layout.Id).Distinct(StringComparer.Ordinal).Count() != Layouts.Length)
            throw new InvalidDataException(
                $"{source}: layouts needs 1–32 layouts with different ids.");
        foreach (var layout in Layouts) layout.Validate(content, $"{source} layouts['{layout.Id}']");
        // Every player count from 2 to MaximumPlayers, with every team count from 2 to that player
        // count, needs at least one layout that suits it and has positive weight. For example,
        // with MaximumPlayers of 4, six pairs are checked: (2,2), (3,2), (3,3), (4,2), (4,3) and
        // (4,4). Teams never exceed players.
        for (var players = 2; players <= MaximumPlayers; players++)
            for (var teams = 2; teams <= players; teams++)
                if (!Layouts.Any(layout => layout.Suits(players, teams) && layout.Weight > 0f))
                    throw new InvalidDataException(
                        $"{source}: layouts has none of weight above 0 for {players} players in {teams} teams.");
        if (MostWallBodies is < 16 or > 1024) throw new InvalidDataException(
            $"{source}: mostWallBodies must be 16–1,024.");
        if (Scenery == null) throw new InvalidDataException($"{source}: scenery is required.");
        Scenery.Validate(source + " scenery");
        // Checked before the loop so that Levels is non-null and non-empty when indexed.
        if (Levels == null || Levels.Length is < 1 or > 10)
            throw new InvalidDataException($"{source}: levels needs 1–10 station levels.");
        // Each level is validated against the level before it. The first level receives null
        // because it has no predecessor.
        for (var level = 0; level < Levels.Length; level++)
            Levels[level].Validate($"{source} levels[{level}]", level == 0 ? null : Levels[level - 1]);
        // The value is one-based, so with three levels the allowed values are 1 to 3.
        if (DefaultStartLevel < 1 || DefaultStartLevel > Levels.Length)
            throw new InvalidDataException($"{source}: defaultStartLevel must be 1 to the count of levels.");
        Points.Validate(content, source + " points");
        // Visuals are checked against the battle resolved above, not only against the catalog.
        Points.Visuals.Validate(content, battle, source + " points.visuals");
        Pads.Validate(content, source + " pads");
        Ai.Validate(source + " ai");
        // Guards and Places receive the level count, so they can bound their own level references.
        Guards.Validate(content, Levels.Length, source + " guards");
        if (PrizeScore == null || Places == null) throw new InvalidDataException($"{source}: prizeScore and places are required.");
        PrizeScore.Validate(source + " prizeScore");
        Places.Validate(content, Levels.Length, source + " places");
        if (Modes == null || Modes.Length is 0 or > 8
            || Modes.Select(mode => mode.Id).Distinct(StringComparer.Ordinal).Count() != Modes.Length
            || Modes.All(mode => mode.Id != DefaultModeId))
            throw new InvalidDataException(
                $"{source}: modes needs 1–8 match types with different ids, one of them defaultModeId.");
        // Modes come last and receive this definition and the battle, so their checks can read
        // settings that have already passed validation.
        foreach (var mode in Modes) mode.Validate(content, this, battle, source + " modes['" + mode.Id + "']");
    }
}
