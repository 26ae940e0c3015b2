/*
 * Holds the tunable settings for a wreck: fire duration ranges for ordinary and capital ships, the
 * chance, interval, size and window count of secondary blasts, the breakup chances and fragment
 * ranges, and nested clean-up and staged-break definitions. The required members must be given at
 * construction, while the breakup members have defaults and setters. Validate checks each value
 * against fixed bounds and reports the failing key together with the source. It then validates the
 * two nested definitions.
 */
using System.IO;

namespace Game.Content;

/// <summary>How a wreck burns, flares up again in secondary blasts, and comes apart into major sections or fragments.</summary>
public sealed record BattleEffectWreckDefinition
{
    public required FloatRangeDefinition FireSeconds { get; init; }

    public required FloatRangeDefinition CapitalFireSeconds { get; init; }

    public required float SecondaryChance { get; init; }

    public required FloatRangeDefinition SecondaryIntervalSeconds { get; init; }

    public required FloatRangeDefinition SecondarySize { get; init; }

    public required int SecondaryWindows { get; init; }

    public float MajorSectionsChance { get; set; } = 0.35f;

    public float PulverizedChance { get; set; } = 0.2f;

    public IntRangeDefinition Fragments { get; set; } = new IntRangeDefinition(8, 24);

    public FloatRangeDefinition FragmentSizeShare { get; set; } = new FloatRangeDefinition(0.015f, 0.065f);

    public required BattleEffectWreckCleanUpDefinition CleanUp { get; init; }

    public required BattleEffectStagedBreakDefinition StagedBreak { get; init; }

    internal void Validate(string source)
    {
        BattleEffectRules.Range(this.FireSeconds, 1f, 900f, source, "deaths.wreck.fireSeconds");
        BattleEffectRules.Range(this.CapitalFireSeconds, 1f, 900f, source, "deaths.wreck.capitalFireSeconds");
        BattleEffectRules.Number(this.SecondaryChance, 0f, 1f, source, "deaths.wreck.secondaryChance");
        BattleEffectRules.Range(this.SecondaryIntervalSeconds, 5f, 120f, source, "deaths.wreck.secondaryIntervalSeconds");
        BattleEffectRules.Range(this.SecondarySize, .01f, 1f, source, "deaths.wreck.secondarySize");
        // A value of 0 is accepted, so a wreck may have no secondary windows at all.
        BattleEffectRules.Whole(this.SecondaryWindows, 0, 12, source, "deaths.wreck.secondaryWindows");
        BattleEffectRules.Number(this.MajorSectionsChance, 0f, 1f, source, "deaths.wreck.majorSectionsChance");
        // The upper bound is whatever MajorSectionsChance leaves, so after validation the two
        // chances sum to at most 1. With the default 0.35, pulverized may reach 0.65, and the
        // default 0.2 passes. The check above must run first so that this bound is itself within
        // 0–1.
        BattleEffectRules.Number(this.PulverizedChance, 0f, 1f - this.MajorSectionsChance, source, "deaths.wreck.pulverizedChance");
        BattleEffectRules.Range(this.Fragments, 1, 96, source, "deaths.wreck.fragments");
        BattleEffectRules.Range(this.FragmentSizeShare, .001f, .15f, source, "deaths.wreck.fragmentSizeShare");
        // Marking a member required does not stop it being set to null. These checks run before
        // the nested Validate calls, which would otherwise throw a NullReferenceException instead
        // of a readable data error.
        if (this.CleanUp is null)
            throw new InvalidDataException(source + ": effects 'deaths.wreck.cleanUp' needs the wreck times of each clean-up choice.");
        this.CleanUp.Validate(source);
        if (this.StagedBreak is null)
            throw new InvalidDataException(source + ": effects 'deaths.wreck.stagedBreak' is missing.");
        this.StagedBreak.Validate(source);
    }
}
