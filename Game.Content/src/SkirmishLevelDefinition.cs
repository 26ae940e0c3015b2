namespace Game.Content;

using System.IO;

/// <summary>The skirmish feature's shipyard level: what upgrading to it costs, how it changes the hull
/// of the ships built from then on and how much it pays.</summary>
public sealed record SkirmishLevelDefinition
{
    /// <summary>What a yard pays for this level.</summary>
    public required int Cost { get; init; }

    /// <summary>Seconds a yard needs to become this level.</summary>
    public required float UpgradeSeconds { get; init; }

    /// <summary>The longest a ship built at this level can be, in metres.</summary>
    public required float MaximumHullMeters { get; init; }

    /// <summary>How big every hull at this level is scaled.</summary>
    public required float HullScale { get; init; }

    /// <summary>How many weapon groups a ship built at this level is spawned with.</summary>
    public required int BatteryGroups { get; init; }

    /// <summary>The credits a yard's side earns each second while it holds this level.</summary>
    public required float IncomePerSecond { get; init; }

    /// <summary>
    /// Throws InvalidDataException naming source on the first rule broken; previous is the level
    /// before this one in order, or null for the first level, which skips the ordering check.
    /// </summary>
    internal void Validate(string source, SkirmishLevelDefinition? previous)
    {
        // UpgradeSeconds needs the IsFinite test because NaN fails both range comparisons and
        // would pass the pattern alone.
        if (Cost is < 0 or > 1000000 || !float.IsFinite(UpgradeSeconds) || UpgradeSeconds is < 0f or > 3600f)
        {
            throw new InvalidDataException($"{source}: use cost 0–1,000,000 and upgradeSeconds 0–3600.");
        }

        if (BatteryGroups is < 0 or > 32)
        {
            throw new InvalidDataException($"{source}: use batteryGroups 0–32.");
        }

        // Hull length and scale must be strictly positive, while income may be zero, so a level
        // can pay nothing.
        if (!float.IsFinite(MaximumHullMeters) || MaximumHullMeters is <= 0f or > 100000f ||
            !float.IsFinite(HullScale) || HullScale is <= 0f or > 20f ||
            !float.IsFinite(IncomePerSecond) || IncomePerSecond is < 0f or > 10000f)
        {
            throw new InvalidDataException($"{source}: use maximumHullMeters above 0 up to 100,000, hullScale above 0 up to 20 and incomePerSecond 0–10,000.");
        }

        // Levels may never shrink: each of these four values must equal or exceed the one before,
        // so 2 battery groups after 3 is rejected. Cost and upgrade time may go either way.
        if (previous is not null && (MaximumHullMeters < previous.MaximumHullMeters || HullScale < previous.HullScale ||
            BatteryGroups < previous.BatteryGroups || IncomePerSecond < previous.IncomePerSecond))
        {
            throw new InvalidDataException($"{source}: a level must keep at least the hull length, hull scale, battery groups and income of the level before it.");
        }
    }
}
