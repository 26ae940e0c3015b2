/*
 * Validates the tuning for larger battle sound moments. Validate appends " sound.moments" to the
 * caller's source label and rejects any of the five numbers that is NaN, infinite or outside its
 * inclusive range. It then requires all five moment definitions to be present and hands each one
 * to its own Validate under a label extended with the moment's name.
 */
using System.IO;

namespace Game.Content;

/// <summary>Bigger tactical moments.</summary>
public sealed record BattleEffectSoundMomentsDefinition
{
    public required float VoiceShare { get; init; }
    public required BattleEffectSoundMomentDefinition Loss { get; init; }
    public required float LossLeastFleetShare { get; init; }
    public required BattleEffectSoundMomentDefinition Arrival { get; init; }
    public required float ArrivalFullLengthMeters { get; init; }
    public required float ArrivalLeastShare { get; init; }
    public required BattleEffectSoundMomentDefinition StationLoss { get; init; }
    public required float StationLeastLengthMeters { get; init; }
    public required BattleEffectSoundMomentDefinition HeavyHit { get; init; }
    public required BattleEffectSoundMomentDefinition End { get; init; }

    internal void Validate(string source)
    {
        source += " sound.moments";
        // Bounds are inclusive, so a VoiceShare of exactly 0 or 1 passes while 1.0001 fails; the
        // first bad entry in this order throws, so later ones go unreported.
        foreach ((float value, string name, float low, float high) in new[]
            {
                (VoiceShare, "voiceShare", 0.0f, 1.0f),
                (LossLeastFleetShare, "lossLeastFleetShare", 0.0f, 1.0f),
                (ArrivalFullLengthMeters, "arrivalFullLengthMeters", 1.0f, 1000000.0f),
                (ArrivalLeastShare, "arrivalLeastShare", 0.0f, 1.0f),
                (StationLeastLengthMeters, "stationLeastLengthMeters", 0.0f, 100000.0f)
            })
        {
            if (!float.IsFinite(value) || value < low || value > high)
            {
                throw new InvalidDataException($"{source}: '{name}' must be {low}–{high}.");
            }
        }

        // The required modifier only forces an assignment, and that value may still be null, so
        // each moment is null-checked before its Validate runs.
        foreach ((BattleEffectSoundMomentDefinition? moment, string name) in new[]
            {
                (Loss, "loss"), (Arrival, "arrival"),
                (StationLoss, "stationLoss"), (HeavyHit, "heavyHit"), (End, "end")
            })
        {
            if (moment is null)
            {
                throw new InvalidDataException(source + ": '" + name + "' is required.");
            }

            // For example, a source of "ships" gives "ships sound.moments.loss" here.
            moment.Validate(source + "." + name);
        }
    }
}
