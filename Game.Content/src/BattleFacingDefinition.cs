/*
 * Holds the settings for facing-based damage: half-angle ranges for the bow and stern arcs, the
 * shield and hull damage multipliers for each, and the crossfire angle, time window and shield
 * multiplier, plus a memory time and two flanked shares. Every member has a default and a setter,
 * so any value left out keeps its default. Validate first rejects null ranges, then passes each
 * range to its own Validate with fixed bounds, then checks the three plain floats. Each failure
 * throws InvalidDataException prefixed with the source.
 */
using System.IO;

namespace Game.Content;

/// <summary>Where the bow and the stern are, how much a hit on each takes, and how crossfire from several sides adds to shield damage.</summary>
public sealed record BattleFacingDefinition
{
    public FloatRangeDefinition BowHalfDegrees { get; set; } = new FloatRangeDefinition(45f, 60f);

    public FloatRangeDefinition SternHalfDegrees { get; set; } = new FloatRangeDefinition(35f, 50f);

    public FloatRangeDefinition BowShieldTaken { get; set; } = new FloatRangeDefinition(0.7f, 0.85f);

    public FloatRangeDefinition SternShieldTaken { get; set; } = new FloatRangeDefinition(1.15f, 1.3f);

    public FloatRangeDefinition BowHullTaken { get; set; } = new FloatRangeDefinition(0.8f, 0.9f);

    public FloatRangeDefinition SternHullTaken { get; set; } = new FloatRangeDefinition(1.3f, 1.6f);

    public FloatRangeDefinition CrossfireDegrees { get; set; } = new FloatRangeDefinition(70f, 100f);

    public FloatRangeDefinition CrossfireSeconds { get; set; } = new FloatRangeDefinition(4f, 6f);

    public FloatRangeDefinition CrossfireShieldTaken { get; set; } = new FloatRangeDefinition(1.2f, 1.35f);

    public float MemorySeconds { get; set; } = 6f;

    public float FlankedShare { get; set; } = 0.35f;

    public float FlankedLeastShare { get; set; } = 0.01f;

    internal void Validate(string source)
    {
        // A range set explicitly to null would make the per-range calls below fail. All nine
        // ranges are therefore checked together first and share one message.
        if (this.BowHalfDegrees is null || this.SternHalfDegrees is null || this.BowShieldTaken is null || this.SternShieldTaken is null || this.BowHullTaken is null || this.SternHullTaken is null || this.CrossfireDegrees is null || this.CrossfireSeconds is null || this.CrossfireShieldTaken is null)
            throw new InvalidDataException(source + ": 'facing' needs every range, or leave it out for the defaults.");
        this.BowHalfDegrees.Validate(source, "facing.bowHalfDegrees", 5f, 85f);
        this.SternHalfDegrees.Validate(source, "facing.sternHalfDegrees", 5f, 85f);
        this.BowShieldTaken.Validate(source, "facing.bowShieldTaken", .1f, 2f);
        // Stern multipliers may go up to 3, while bow ones stop at 2. The defaults fit both, for
        // example 1.3–1.6 for stern hull.
        this.SternShieldTaken.Validate(source, "facing.sternShieldTaken", .1f, 3f);
        this.BowHullTaken.Validate(source, "facing.bowHullTaken", .1f, 2f);
        this.SternHullTaken.Validate(source, "facing.sternHullTaken", .1f, 3f);
        this.CrossfireDegrees.Validate(source, "facing.crossfireDegrees", 10f, 180f);
        this.CrossfireSeconds.Validate(source, "facing.crossfireSeconds", .1f, 60f);
        // A lower bound of 1 means crossfire can only raise shield damage, never reduce it.
        this.CrossfireShieldTaken.Validate(source, "facing.crossfireShieldTaken", 1f, 3f);
        // float.IsFinite is needed because NaN would slip past the pattern, since every comparison
        // with NaN is false.
        if (!float.IsFinite(this.MemorySeconds) || this.MemorySeconds is < .5f or > 60f)
            throw new InvalidDataException(source + ": 'facing.memorySeconds' must be 0.5–60.");
        // The two shares are bounded independently, so nothing here keeps FlankedLeastShare below
        // FlankedShare.
        if (!float.IsFinite(this.FlankedShare) || this.FlankedShare is < 0f or > 1f || !float.IsFinite(this.FlankedLeastShare) || this.FlankedLeastShare is < 0f or > 1f)
            throw new InvalidDataException(source + ": 'facing.flankedShare' and 'facing.flankedLeastShare' must be 0–1.");
    }
}
