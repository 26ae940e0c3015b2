using System;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Game.Content;

/// <summary>How big a skirmish's fleets are buildable (docs/skirmishes.md).</summary>
public sealed record SkirmishFleetBattleDefinition
{
    /// <summary>The build-cost allowances the sizing control offers, smallest first.</summary>
    public required int[] Budgets { get; init; }

    /// <summary>The amount chosen when the player has not picked one.</summary>
    public required int DefaultBudget { get; init; }

    /// <summary>The share of a purchased ship's build time it owes, since the assigned units
    /// arrive together rather than over an archetype wave (skirmishes.md: 60 s at 0.5).</summary>
    public required float BuildTimeShare { get; init; }

    internal void Validate(string source)
    {
        // All four conditions go into one throw. Budgets must be non-null, hold 1–12 entries of
        // 100–1,000,000 with no duplicates, and contain DefaultBudget. Sorted order is never
        // checked.
        if (Budgets is null or { Length: 0 or > 12 } ||
            Array.Exists(Budgets, budget => budget is < 100 or > 1_000_000) ||
            Budgets.Distinct().Count() != Budgets.Length ||
            !Array.Exists(Budgets, budget => budget == DefaultBudget))
        {
            throw new InvalidDataException(
                $"{source}: budgets needs 1–12 different amounts of 100–1,000,000 that include defaultBudget.");
        }

        // float.IsFinite rejects NaN and the infinities, which the range pattern alone would let
        // through. NaN fails every comparison, so "is < 0.02f or > 1f" would be false for it.
        if (!float.IsFinite(BuildTimeShare) || BuildTimeShare is < 0.02f or > 1f)
        {
            throw new InvalidDataException($"{source}: buildTimeShare must be 0.02–1.");
        }
    }
}

/// <summary>One way a skirmish can go (skirmishes.md): which world it is played in, whom the
/// player is propping up, and for how long — the same guard defended over an afternoon or a
/// week is *two* contests (gap.md: duration is level).</summary>
public sealed record SkirmishGuardRulesDefinition
{
    /// <summary>What the world alert line names this guard, e.g. "Roi Danel's guard".</summary>
    public required string NameKey { get; init; }

    /// <summary>How many squadrons appear at the first trouble.</summary>
    public required IntRangeDefinition PrizeSquadrons { get; init; }

    /// <summary>How many appear at the last trouble.</summary>
    public required IntRangeDefinition GapSquadrons { get; init; }

    /// <summary>Warship level the station the player is propping up is raised to.</summary>
    public required int PrizeLevel { get; init; }

    /// <summary>Level of the other, ordinary stations the drive tears up.</summary>
    public required int GapLevel { get; init; }

    /// <summary>Hulls the station the player is propping up begins with.</summary>
    public required int PrizeDefences { get; init; }

    /// <summary>Hulls the other stations begin with — few, so there is something to lose.</summary>
    public required int GapDefences { get; init; }

    /// <summary>Squadron id of the station hull, which carries no engines (gap.md).</summary>
    public required string DefenceSquadronId { get; init; }

    /// <summary>Ships per defence squadron bought — cheap, the station's own economy works the
    /// rest (gap.md: several at once, never an army).</summary>
    public required int DefenceShips { get; init; }

    /// <summary>How far the guard strays before the sim turns it back, in meters.</summary>
    public required float LeashMeters { get; init; }

    /// <summary>Length of the recovered platform the player is propping up, in meters.</summary>
    public required FloatRangeDefinition PlatformLengthMeters { get; init; }

    /// <summary>At most how many posts that platform files, so the garrisons the player chases
    /// round stay fleet-sized (gap.md: posts are crew, not firepower).</summary>
    public required int MostPosts { get; init; }

    /// <summary>Prize squadrons per default fleet (skirmishes.md: 2).</summary>
    public required float PrizeFleetShare { get; init; }

    /// <summary>Gap squadrons per default fleet (docs/battle.md: 1).</summary>
    public required float GapFleetShare { get; init; }

    /// <summary>How long the wave takes to build up, in sim-seconds — longer than the generic
    /// rule's forty, because each squadron is a separate object (gap.md: the width is the
    /// duration).</summary>
    public required FloatRangeDefinition GrowthSeconds { get; init; }

    /// <summary>When, in sim-seconds after play starts, the pressure first comes — the universe
    /// is already crowded by then (15–20 minutes in), so these are not the
    /// generic rule's seconds (skirmishes.md).</summary>
    public required FloatRangeDefinition FirstRaidSeconds { get; init; }

    /// <summary>When it is at its worst.</summary>
    public required FloatRangeDefinition LastRaidSeconds { get; init; }

    /// <summary>Share of the enemy fleet that stays to take the guard, beside the part laid upon
    /// the player's own hull hunt (skirmishes.md).</summary>
    public required float RaidShare { get; init; }

    /// <summary>How close the enemy fleet stood before the guard sends it in, in meters: the
    /// generic rule's 30 km for a caravan is two sectors away and the skirmish could never
    /// happen, so this reaches a world away (skirmishes.md).</summary>
    public required float RaidReachMeters { get; init; }

    /// <summary>How far the enemy fleet is stood from the guard, not the player's ships — at
    /// 0.5 it is allowed to come twice as close, so it attacks before closing and "the entry
    /// formation never is" (gap.md).</summary>
    public required float RaidOdds { get; init; }

    /// <summary>How long a raiding fleet waits out of reach before going home.</summary>
    public required FloatRangeDefinition RaidHoldSeconds { get; init; }

    /// <summary>Credits each surviving prize squadron pays (skirmishes.md: one squadron "a few
    /// hundred"), granted once when the gap runs out (gap.md).</summary>
    public required int PrizeBountyCredits { get; init; }

    /// <summary>Credits for each surviving non-prize squadron.</summary>
    public required int GapBountyCredits { get; init; }

    /// <summary>Squadrons whose sinking collects that inducement — one ship of it costs each
    /// other station a lot more than a hire does (gap.md).</summary>
    public required int BountySquadrons { get; init; }

    /// <summary>
    /// The checks run in order and throw InvalidDataException at the first failure, prefixed with
    /// source. A file with several faults reports only the first.
    /// </summary>
    internal void Validate(ContentCatalog content, int levels, string source)
    {
        content.RequireText(NameKey, source);
        // Prize and gap squadron counts share the 0–16 limit with BountySquadrons.
        PrizeSquadrons.Validate(source, "prizeSquadrons", 0, 16);
        GapSquadrons.Validate(source, "gapSquadrons", 0, 16);
        // Both levels must lie in 1..levels. When levels is below 1, no value passes and the file
        // is always rejected.
        if (PrizeLevel is < 1 || PrizeLevel > levels ||
            GapLevel is < 1 || GapLevel > levels)
        {
            throw new InvalidDataException(
                $"{source}: prizeLevel and gapLevel must be station levels of the skirmish, 1–{levels}.");
        }

        // Zero is allowed, so a station may start with no hulls.
        if (PrizeDefences is < 0 or > 8 || GapDefences is < 0 or > 8)
        {
            throw new InvalidDataException(
                $"{source}: prizeDefences and gapDefences must be 0–8.");
        }

        // Find is given the source and field name, so a missing id is reported against this rules
        // file.
        SquadronDefinition defence = content.Squadrons.Find(
            DefenceSquadronId,
            $"{source} defenceSquadronId").Definition;
        // The defence squadron's ship must have no speed. Any positive speed is rejected, and zero
        // passes.
        if (content.Ships[defence.ShipId].SpeedMetersPerSecond > 0f)
        {
            throw new InvalidDataException(
                $"{source}: defenceSquadronId must be a squadron of a ship with no speed.");
        }

        // DefenceShips is capped by the chosen squadron's BattleShipCount. Load the squadron
        // first, because this bound depends on it.
        if (DefenceShips is < 1 || DefenceShips > defence.BattleShipCount)
        {
            throw new InvalidDataException(
                $"{source}: defenceShips must be 1 to the defence squadron's battleShipCount.");
        }

        // The IsFinite guard keeps NaN out here, as in every float check below.
        if (!float.IsFinite(LeashMeters) || LeashMeters is < 1000f or > 50000f)
        {
            throw new InvalidDataException($"{source}: leashMeters must be 1,000–50,000.");
        }

        PlatformLengthMeters.Validate(source, "platformLengthMeters", 50f, 20000f);
        // Zero posts is accepted.
        if (MostPosts is < 0 or > 64)
        {
            throw new InvalidDataException($"{source}: mostPosts must be 0–64.");
        }

        // Both shares use the same 0–4 bound. The tuple carries the JSON key, so the message names
        // the field that failed.
        foreach ((float share, string key) in new[]
                 {
                     (PrizeFleetShare, "prizeFleetShare"),
                     (GapFleetShare, "gapFleetShare")
                 })
        {
            if (!float.IsFinite(share) || share is < 0f or > 4f)
            {
                throw new InvalidDataException($"{source}: {key} must be 0–4.");
            }
        }

        // Each range is bounded on its own. Nothing here requires FirstRaidSeconds to come before
        // LastRaidSeconds, so the two may overlap or be reversed.
        GrowthSeconds.Validate(source, "growthSeconds", 5f, 3600f);
        FirstRaidSeconds.Validate(source, "firstRaidSeconds", 10f, 7200f);
        LastRaidSeconds.Validate(source, "lastRaidSeconds", 10f, 7200f);
        RaidHoldSeconds.Validate(source, "raidHoldSeconds", 5f, 3600f);
        // RaidShare is a fraction of the fleet, so the limits are 0 and 1 inclusive.
        if (!float.IsFinite(RaidShare) || RaidShare is < 0f or > 1f)
        {
            throw new InvalidDataException($"{source}: raidShare must be 0–1.");
        }

        if (!float.IsFinite(RaidReachMeters) || RaidReachMeters is < 1000f or > 400000f)
        {
            throw new InvalidDataException(
                $"{source}: raidReachMeters must be 1,000–400,000.");
        }

        // RaidOdds runs from 0.1 to 10. At 0.5 the fleet may come twice as close, and at 10 it
        // must stay ten times as far.
        if (!float.IsFinite(RaidOdds) || RaidOdds is < 0.1f or > 10f)
        {
            throw new InvalidDataException($"{source}: raidOdds must be 0.1–10.");
        }

        // Casting to uint sends any negative value above 1,000,000, so this one test rejects both
        // ends. For example, -1 becomes 4,294,967,295.
        if ((uint)PrizeBountyCredits > 1_000_000 || (uint)GapBountyCredits > 1_000_000)
        {
            throw new InvalidDataException(
                $"{source}: prizeBountyCredits and gapBountyCredits must be 0–1,000,000.");
        }

        // The uint cast rejects negative counts here too, so only 0–16 gets through.
        if ((uint)BountySquadrons > 16)
        {
            throw new InvalidDataException($"{source}: bountySquadrons must be 0–16.");
        }
    }
}
