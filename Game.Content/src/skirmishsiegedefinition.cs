namespace Game.Content;

using System;
using System.IO;
using System.Linq;

/// <summary>
/// A skirmish's siege: its defence levels, attacker credit shares, launch level, the
/// placement ranges of the attacker stations and the siege map.
/// </summary>
/// <remarks>
/// Methods: <see cref="DefenceLevel"/>, <see cref="Validate"/>.
/// </remarks>
public sealed record SkirmishSiegeDefinition
{
    /// <summary>The most attacker credit shares a siege may offer.</summary>
    public const int MostSettlementStations = 12;

    /// <summary>
    /// The defence levels a settlement's skirmish names, in the menu's order — 1–8 of them,
    /// with different ids and one of them the <see cref="DefaultDefenceLevelId"/>.
    /// </summary>
    public required SkirmishDefenceLevelDefinition[] DefenceLevels { get; init; }

    /// <summary>The defence level the siege brief starts on — one of the <see cref="DefenceLevels"/>' ids.</summary>
    public required string DefaultDefenceLevelId { get; init; }

    /// <summary>
    /// Each attacker credit fraction a settlement's siege offers, in the brief's cycle order
    /// — 1–12 different shares of ¼–8, with the <see cref="DefaultAttackerCreditShare"/>
    /// among them.
    /// </summary>
    public required float[] AttackerCreditShares { get; init; }

    /// <summary>The attacker credit fraction the siege brief starts on — one of the <see cref="AttackerCreditShares"/>.</summary>
    public required float DefaultAttackerCreditShare { get; init; }

    /// <summary>
    /// The station level (1-based) the siege's attackers launch in — one of the skirmish's
    /// levels.
    /// </summary>
    public required int LaunchLevel { get; init; }

    /// <summary>The siege objective's distance, as a share, 0.1–0.9.</summary>
    public required FloatRangeDefinition DistanceShare { get; init; }

    /// <summary>The siege attacker stations' arc about the attackers' direction, in radians.</summary>
    public required FloatRangeDefinition ArcRadians { get; init; }

    /// <summary>The gap between the siege attacker stations, in metres.</summary>
    public required FloatRangeDefinition StationGapMeters { get; init; }

    /// <summary>The siege's map.</summary>
    public required BattleSiegeMapDefinition Map { get; init; }

    /// <summary>
    /// The defence level with the given id — or the default's when none names it.
    /// </summary>
    public SkirmishDefenceLevelDefinition DefenceLevel(string id) =>
        Array.Find(DefenceLevels, level => level.Id == id) ?? Array.Find(DefenceLevels, level => level.Id == DefaultDefenceLevelId)!;

    /// <summary>
    /// Checks the rules hold together against the skirmish's other parts; <c>source</c> names
    /// the file for the error messages.
    /// </summary>
    internal void Validate(ContentCatalog content, SkirmishDefinition skirmish, BattleDefinition battle, string source)
    {
        // Capture rules are checked before anything else, since a siege cannot be set up without
        // them.
        if (battle.Captures == null)
            throw new InvalidDataException(source + ": the skirmish's battle needs capture rules for a siege.");

        // Ids are compared ordinally, so ids differing only in case count as different; the
        // default id must match one exactly, which DefenceLevel's fallback lookup relies on.
        if (DefenceLevels == null || DefenceLevels.Length is < 1 or > 8 ||
            DefenceLevels.Select(level => level.Id).Distinct(StringComparer.Ordinal).Count() != DefenceLevels.Length ||
            DefenceLevels.All(level => level.Id != DefaultDefenceLevelId))
            throw new InvalidDataException(source + ": defenceLevels needs 1–8 levels with different ids, one of them defaultDefenceLevelId.");
        // Each level's messages carry its id, so a bad level among several can be found in the
        // file.
        foreach (var level in DefenceLevels)
            level.Validate(content, source + " defenceLevels['" + level.Id + "']");

        // Distinct uses float equality, so 0.5 and 0.50 are one share but values that differ in
        // the last bit are two; the default must equal one entry exactly to be found.
        if (AttackerCreditShares == null || AttackerCreditShares.Length is < 1 or > MostSettlementStations ||
            AttackerCreditShares.Any(share => !float.IsFinite(share) || share is < 0.25f or > 8f) ||
            AttackerCreditShares.Distinct().Count() != AttackerCreditShares.Length ||
            !AttackerCreditShares.Contains(DefaultAttackerCreditShare))
            throw new InvalidDataException(source + ": attackerCreditShares needs 1–12 different shares of 0.25–8 that include defaultAttackerCreditShare.");

        // LaunchLevel is 1-based, so with three skirmish levels only 1, 2 and 3 pass.
        if (LaunchLevel is < 1 || LaunchLevel > skirmish.Levels.Length)
            throw new InvalidDataException(source + ": launchLevel must be a station level of the skirmish, 1–" + skirmish.Levels.Length + ".");

        // The three ranges are checked together for null before any of them is validated.
        if (DistanceShare == null || ArcRadians == null || StationGapMeters == null)
            throw new InvalidDataException(source + ": distanceShare, arcRadians and stationGapMeters are required.");
        DistanceShare.Validate(source, "distanceShare", 0.1f, 0.9f);
        // The arc is capped at π radians, half a turn about the attackers' direction.
        ArcRadians.Validate(source, "arcRadians", 0.1f, (float)Math.PI);
        StationGapMeters.Validate(source, "stationGapMeters", 100f, 20000f);

        if (Map == null)
            throw new InvalidDataException(source + ": map is required.");
        // The map's messages are prefixed with " map" so they point inside this definition's file
        // entry.
        Map.Validate(source + " map");
    }
}
