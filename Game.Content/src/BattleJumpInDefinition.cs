/*
 * Holds and checks the numbers that set how a side's squadrons jump into a battle: starting count,
 * growth factors, entry and jump radii, formation fitting, arrival timing and reserve grace.
 * Instances are built through init-only required properties, and copies made with a `with`
 * expression go through the private copy constructor. ArrivalFor turns a distance into an arrival
 * time. Validate is internal and throws InvalidDataException on the first value out of range, so
 * the content loader is meant to call it before any value is used.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>Jump-in drive count contract.</summary>
public sealed record BattleJumpInDefinition
{
  /// <summary>
  /// Because a copy constructor is declared, `with` expressions use it in place of the synthesized
  /// one, so it must copy every property, and a property added to the record but left out here is
  /// not carried into copies. SetsRequiredMembers lets this constructor satisfy the required
  /// properties.
  /// </summary>
  [SetsRequiredMembers]
  private BattleJumpInDefinition(BattleJumpInDefinition original)
  {
    InitialSquadrons = original.InitialSquadrons;
    FullFleetSeconds = original.FullFleetSeconds;
    LossGrowth = original.LossGrowth;
    KillGrowth = original.KillGrowth;
    ObjectiveRadiusMeters = original.ObjectiveRadiusMeters;
    ObjectiveGrowthSeconds = original.ObjectiveGrowthSeconds;
    CapitalGrowth = original.CapitalGrowth;
    CapitalTargetClassIds = original.CapitalTargetClassIds;
    EntryRadiusMeters = original.EntryRadiusMeters;
    ZoneRoomRatio = original.ZoneRoomRatio;
    MaximumEntryRadiusMeters = original.MaximumEntryRadiusMeters;
    FormationAspect = original.FormationAspect;
    FitRings = original.FitRings;
    FitStepShare = original.FitStepShare;
    JumpRadiusMeters = original.JumpRadiusMeters;
    SquadronsPerJumpPoint = original.SquadronsPerJumpPoint;
    EnemyClearanceMeters = original.EnemyClearanceMeters;
    ArrivalSeconds = original.ArrivalSeconds;
    ArrivalSecondsPerKilometre = original.ArrivalSecondsPerKilometre;
    StartGapMeters = original.StartGapMeters;
    ReserveGraceSeconds = original.ReserveGraceSeconds;
  }

  public BattleJumpInDefinition()
  {
  }

  public required int InitialSquadrons { get; init; }
  public required float FullFleetSeconds { get; init; }
  public required float LossGrowth { get; init; }
  public required float KillGrowth { get; init; }
  public required float ObjectiveRadiusMeters { get; init; }
  public required float ObjectiveGrowthSeconds { get; init; }
  public required float CapitalGrowth { get; init; }
  public required string[] CapitalTargetClassIds { get; init; }
  public required float EntryRadiusMeters { get; init; }
  public required float ZoneRoomRatio { get; init; }
  public required float MaximumEntryRadiusMeters { get; init; }
  public required float FormationAspect { get; init; }
  public required int FitRings { get; init; }
  public required float FitStepShare { get; init; }
  public required float JumpRadiusMeters { get; init; }
  public required int SquadronsPerJumpPoint { get; init; }
  public required float EnemyClearanceMeters { get; init; }
  public required float ArrivalSeconds { get; init; }
  /// <summary>
  /// Unlike its neighbours this property is not required, so when it is left out it stays 0 and
  /// arrival time no longer depends on distance.
  /// </summary>
  public float ArrivalSecondsPerKilometre { get; init; }
  public required FloatRangeDefinition StartGapMeters { get; init; }

  public required float ReserveGraceSeconds { get; init; }
  /// <summary>
  /// Adds a distance-based part to ArrivalSeconds, in kilometres. Example: ArrivalSeconds 2,
  /// ArrivalSecondsPerKilometre 1.5, length 3000 m gives 2 + 1.5 × 3000 / 1000 = 6.5 s. A negative
  /// length is clamped to 0 and returns ArrivalSeconds alone.
  /// </summary>
  public float ArrivalFor(float lengthMeters)
  {
    return ArrivalSeconds + ArrivalSecondsPerKilometre * MathF.Max(0, lengthMeters) / 1000;
  }

  internal void Validate(string source)
  {
    // The suffix makes every message read as "<source> jumpIn: …".
    source += " jumpIn";
    if (InitialSquadrons is < 1 or > 256) throw new InvalidDataException(source + ": initialSquadrons must be 1–256.");
    // Each value in this table must be finite and strictly above 0; float.IsFinite rejects NaN and
    // infinities, which the comparisons alone would let through.
    foreach (var (value, name, max) in new[] {
        (FullFleetSeconds, "fullFleetSeconds", 7200f),
        (EntryRadiusMeters, "entryRadiusMeters", 200000f),
        (JumpRadiusMeters, "jumpRadiusMeters", 200000f),
        (EnemyClearanceMeters, "enemyClearanceMeters", 200000f),
        (ArrivalSeconds, "arrivalSeconds", 60f), (ReserveGraceSeconds, "reserveGraceSeconds", 600f) })
      if (!float.IsFinite(value) || value <= 0 || value > max) throw new InvalidDataException($"{source}: '{name}' must be above 0 and at most {max}.");
    if (!float.IsFinite(ArrivalSecondsPerKilometre) || ArrivalSecondsPerKilometre is < 0 or > 60) throw new InvalidDataException(source + ": 'arrivalSecondsPerKilometre' must be 0–60.");
    if (!float.IsFinite(ZoneRoomRatio) || ZoneRoomRatio is < 0 or > 50) throw new InvalidDataException(source + ": 'zoneRoomRatio' must be 0–50.");
    // This check relies on EntryRadiusMeters having already passed the table above, so the range
    // EntryRadiusMeters to 200000 is never empty.
    if (!float.IsFinite(MaximumEntryRadiusMeters) || MaximumEntryRadiusMeters < EntryRadiusMeters || MaximumEntryRadiusMeters > 200000f)
      throw new InvalidDataException(source + ": 'maximumEntryRadiusMeters' must be from 'entryRadiusMeters' to 200000.");
    if (!float.IsFinite(FormationAspect) || FormationAspect is < .25f or > 8) throw new InvalidDataException(source + ": 'formationAspect' must be 0.25–8.");
    if (FitRings is < 0 or > 8) throw new InvalidDataException(source + ": 'fitRings' must be 0–8.");
    if (!float.IsFinite(FitStepShare) || FitStepShare is < .1f or > 1) throw new InvalidDataException(source + ": 'fitStepShare' must be 0.1–1.");
    if (SquadronsPerJumpPoint is < 1 or > 64) throw new InvalidDataException(source + ": 'squadronsPerJumpPoint' must be 1–64.");
    foreach (var (value, name) in new[] { (LossGrowth, "lossGrowth"), (KillGrowth, "killGrowth"), (CapitalGrowth, "capitalGrowth") })
      if (!float.IsFinite(value) || value is < 0 or > 10) throw new InvalidDataException(source + ": '" + name + "' must be 0–10.");
    if (!float.IsFinite(ObjectiveRadiusMeters) || ObjectiveRadiusMeters is <= 0 or > 200000f) throw new InvalidDataException(source + ": 'objectiveRadiusMeters' must be above 0 and at most 200000.");
    if (!float.IsFinite(ObjectiveGrowthSeconds) || ObjectiveGrowthSeconds is <= 0 or > 7200f) throw new InvalidDataException(source + ": 'objectiveGrowthSeconds' must be above 0 and at most 7200.");
    // An empty array passes, because Any finds nothing on it; only a null array or a null, empty
    // or whitespace entry fails.
    if (CapitalTargetClassIds is null || CapitalTargetClassIds.Any(string.IsNullOrWhiteSpace)) throw new InvalidDataException(source + ": 'capitalTargetClassIds' needs target class IDs that are not empty.");
    // Nested range checks are left to FloatRangeDefinition, given bounds 1000 and 400000 and the
    // name used in its messages.
    StartGapMeters.Validate(source, "startGapMeters", 1000, 400000);
  }
}
