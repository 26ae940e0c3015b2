/*
 * Holds skirmish flight tuning loaded as data and checks it in Validate, which throws
 * InvalidDataException with a source label at the first value out of bounds. Validate first checks
 * the scalar fields against inclusive limits from one table. It then null-checks the range fields
 * and passes each its own bounds. Last, it checks the run-break and run-extend ranges against each
 * other.
 */
using Engine.Files;

namespace Game.Content;

/// <summary>Tuning for a raider's skirmish flight: spacing, drift, pilot variation, orbit, weave and run settings.</summary>
public sealed record BattleSkirmishDefinition
{
    public required float FormationSpacing { get; init; }
    public required float DriftShare { get; init; }
    public required float LateralThrustShare { get; init; }
    public required float StrafeDegrees { get; init; }
    public required float BankDegrees { get; init; }
    public required FloatRangeDefinition PilotVariationPercent { get; init; }
    public required FloatRangeDefinition RetargetSeconds { get; init; }
    public required float GuardRangeShare { get; init; }
    public required float RunShare { get; init; }
    public required FloatRangeDefinition OrbitRange { get; init; }
    public required FloatRangeDefinition OrbitSpeedShare { get; init; }
    public required FloatRangeDefinition WeaveShare { get; init; }
    public required FloatRangeDefinition WeaveSeconds { get; init; }
    public required FloatRangeDefinition RunBreakShare { get; init; }
    public required FloatRangeDefinition RunExtendShare { get; init; }
    public required float ChoiceNoisePercent { get; init; }

    internal void Validate(string source)
    {
        // Every message below then names the skirmish section of the given source.
        source = $"{source} skirmish";

        // Each tuple holds the value, the field name, and the lowest and highest allowed values.
        // Both limits are inclusive, so a strafeDegrees of exactly 90 passes.
        foreach ((var value, var name, var lowest, var highest) in new (float, string, float, float)[]
                 {
                     (FormationSpacing, "formationSpacing", 1.0f, 4.0f),
                     (DriftShare, "driftShare", 0.0f, 1.0f),
                     (LateralThrustShare, "lateralThrustShare", 0.0f, 1.0f),
                     (StrafeDegrees, "strafeDegrees", 0.0f, 90.0f),
                     (BankDegrees, "bankDegrees", 0.0f, 80.0f),
                     (GuardRangeShare, "guardRangeShare", 0.0f, 5.0f),
                     (RunShare, "runShare", 0.0f, 1.0f),
                     (ChoiceNoisePercent, "choiceNoisePercent", 0.0f, 100.0f)
                 })
        {
            // IsFinite comes first because NaN fails every comparison and would otherwise slip
            // through the range test.
            if (!float.IsFinite(value) || value < lowest || value > highest)
            {
                throw new InvalidDataException($"{source}: '{name}' must be from {lowest} to {highest}.");
            }
        }

        // These null checks come before the Validate calls below, which would otherwise fail on a
        // null reference instead of giving a data error.
        if (RetargetSeconds is null || OrbitRange is null || OrbitSpeedShare is null || WeaveShare is null ||
            WeaveSeconds is null || RunBreakShare is null || RunExtendShare is null)
        {
            throw new InvalidDataException($"{source}: supply retargetSeconds, orbitRange, orbitSpeedShare, weaveShare, weaveSeconds, runBreakShare and runExtendShare.");
        }

        if (PilotVariationPercent is null)
        {
            throw new InvalidDataException($"{source}: supply pilotVariationPercent.");
        }

        // Each range is checked by its own Validate, given this section's source, the field name
        // and the allowed limits.
        PilotVariationPercent.Validate(source, "pilotVariationPercent", 0.0f, 50.0f);
        RetargetSeconds.Validate(source, "retargetSeconds", 0.1f, 30.0f);
        OrbitRange.Validate(source, "orbitRange", 0.1f, 2.0f);
        OrbitSpeedShare.Validate(source, "orbitSpeedShare", 0.1f, 1.0f);
        WeaveShare.Validate(source, "weaveShare", 0.0f, 0.5f);
        WeaveSeconds.Validate(source, "weaveSeconds", 1.0f, 120.0f);
        RunBreakShare.Validate(source, "runBreakShare", 0.05f, 1.0f);
        RunExtendShare.Validate(source, "runExtendShare", 0.1f, 3.0f);

        // The two ranges may not overlap or touch. With runBreakShare at 0.2–0.6, a runExtendShare
        // starting at 0.6 is rejected, and one starting at 0.7 is accepted.
        if (RunExtendShare.Minimum <= RunBreakShare.Maximum)
        {
            throw new InvalidDataException($"{source}: runExtendShare must start above the end of runBreakShare.");
        }
    }
}
