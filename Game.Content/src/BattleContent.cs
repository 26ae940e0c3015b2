namespace Game.Content;

/// <summary>
/// A kind of station placed on a skirmish map, built from one squadron's definition.
/// </summary>
public sealed record SkirmishSiegeStationDefinition
{
    // The squadron whose ships become this station's.
    public required string SquadronId { get; init; }

    // Text key of the station's name.
    public required string NameKey { get; init; }

    // How many of these stations are placed on the map.
    public required IntRangeDefinition Stations { get; init; }

    // Whether the station launches its own ships.
    public required bool Launches { get; init; }

    // The range of shares that sets the station's size.
    public required FloatRangeDefinition SizeShare { get; init; }

    // An optional role the station takes on the map: Settlement, Shipyard or Building.
    public MapObjectRole? MapRole { get; init; }

    internal void Validate(ContentCatalog content, string source)
    {
        content.RequireText(NameKey, source);
        BattleContentRules.ValidateStationSquadron(content, SquadronId, source + " squadronId");
        // Checked before Validate is called on these ranges, so a missing range gives this message
        // rather than a null dereference.
        if (Stations == null || SizeShare == null)
            throw new InvalidDataException(source + ": stations and sizeShare are required.");
        Stations.Validate(source, "stations", 0, 8);
        // The smallest share is 0.05, so a station is never given zero size.
        SizeShare.Validate(source, "sizeShare", 0.05f, 1);
        // Only a set role is checked; a null MapRole is allowed.
        if (MapRole is MapObjectRole role and not (MapObjectRole.Settlement or MapObjectRole.Shipyard or MapObjectRole.Building))
            throw new InvalidDataException(source + ": mapRole must be Settlement, Shipyard or Building.");
    }
}

/// <summary>
/// The bounds and default of a skirmish's squadron cap, and how much of the cap is
/// open as the battle goes on: it starts at StartShare of the cap and rises by
/// GrowthShare every GrowthSeconds until the whole cap is open.
/// </summary>
public sealed record SkirmishSquadronCapDefinition
{
    public required int Minimum { get; init; }
    public required int Maximum { get; init; }
    public required int Default { get; init; }

    // The share of the cap open at the start, each step's rise as a share of the
    // cap, and the seconds between steps.
    public required float StartShare { get; init; }
    public required float GrowthShare { get; init; }
    public required float GrowthSeconds { get; init; }

    /// <summary>The open cap once that much time of the battle has passed.</summary>
    public int Open(int cap, double seconds) => OpenAt(cap, Step(seconds));

    /// <summary>How many seconds pass before the whole cap is open.</summary>
    public float FullSeconds(int cap)
    {
        int step = 0;
        // Ends because OpenAt reaches the cap at Steps; a cap of 0 or 1 returns 0 at once, since
        // the open cap is never below 1.
        while (OpenAt(cap, step) < cap)
            step++;
        return step * GrowthSeconds;
    }

    /// <summary>How many seconds pass before the open cap rises above what it is now, or -1 once it is full.</summary>
    public double SecondsToGrowth(int cap, double seconds)
    {
        int step = Step(seconds);
        int now = OpenAt(cap, step);
        if (now >= cap) return -1;
        // Several steps can floor to the same open cap, so this walks on to the first step that
        // actually raises it; it ends because the last step opens the whole cap.
        while (OpenAt(cap, step) == now)
            step++;
        // Max guards against a negative result when the found step's time has already passed.
        return Math.Max(0, step * (double)GrowthSeconds - seconds);
    }

    /// <summary>
    /// Negative time counts as the start, and the step never goes past Steps, so OpenAt and the
    /// loops below see a bounded step.
    /// </summary>
    private int Step(double seconds) =>
        (int)Math.Min(Steps, Math.Floor(Math.Max(0, seconds) / GrowthSeconds));

    /// <summary>
    /// Counts the steps until the cap is fully open; the small epsilon keeps an exact fit from
    /// rounding up to an extra step. With StartShare 0.25 and GrowthShare 0.25 this is 3, not 4.
    /// </summary>
    private int Steps => (int)Math.Ceiling((1d - StartShare) / GrowthShare - 1e-9);

    // Every step's open cap rounds down, but is never below one and never above the cap.
    private int OpenAt(int cap, int step)
    {
        // Past the last step the share stays at 1, so later steps never open more than the whole
        // cap.
        double share = Math.Min(1d, StartShare + (double)GrowthShare * Math.Min(step, Steps));
        // The 1e-6 keeps a share like 0.3 of a cap of 10 from flooring to 2 through float error. A
        // cap of 10 at share 0.25 opens 2, and even a cap of 0 or 1 opens 1.
        return Math.Clamp((int)Math.Floor(cap * share + 1e-6), 1, Math.Max(1, cap));
    }

    internal void Validate(string source)
    {
        // Both ends are checked before the default so that it always lies inside the range.
        if (Minimum is < 1 or > 1_000 || Maximum < Minimum || Maximum > 1_000
            || Default < Minimum || Default > Maximum)
            throw new InvalidDataException(source
                + ": use minimum 1–1,000, maximum from the minimum to 1,000 and default from the minimum to the maximum.");
        // GrowthShare must be above 0, since Steps divides by it, and GrowthSeconds at least 1,
        // since Step divides by it.
        if (!float.IsFinite(StartShare) || StartShare is <= 0 or > 1
            || !float.IsFinite(GrowthShare) || GrowthShare is <= 0 or > 1
            || !float.IsFinite(GrowthSeconds) || GrowthSeconds is < 1 or > 3_600)
            throw new InvalidDataException(source
                + ": use startShare above 0 up to 1, growthShare above 0 up to 1 and growthSeconds 1–3,600.");
    }
}

/// <summary>
/// The Survival game: enemy hordes launched from nests scattered about the map,
/// the commander's starting credits and income, and the boss encounters.
/// </summary>
public sealed record SkirmishSurvivalDefinition
{
    // The most hordes a survival definition may list.
    public const int MostPlayers = 8;
    /// <summary>
    /// The hordes the enemy can be played as; DefaultHordeId names the one used
    /// when a requested id is not found.
    /// </summary>
    public required SkirmishHordeDefinition[] Hordes { get; init; }
    public required string DefaultHordeId { get; init; }

    // How many nests the enemy scatters: a sampled count plus NestsPerPlayer for
    // every player beyond the first, at most MostNests.
    public required IntRangeDefinition Nests { get; init; }
    public required float NestsPerPlayer { get; init; }
    public required int MostNests { get; init; }

    // The commander's starting credits, income per second and how much that
    // income grows each minute.
    public required int StartCredits { get; init; }
    public required float IncomePerSecond { get; init; }
    public required float IncomeGrowthPerMinute { get; init; }

    // How long a boss takes and how many times larger its hull is.
    public required FloatRangeDefinition BossSeconds { get; init; }
    public required FloatRangeDefinition BossHullScale { get; init; }

    // The shares by which a nest raises the stakes in time and in hull.
    public required float NestTimeShare { get; init; }
    public required float NestHullShare { get; init; }

    /// <summary>The horde with this id, or the default horde if there is no such one.</summary>
    public SkirmishHordeDefinition Horde(string id) =>
        Array.Find(Hordes, horde => horde.Id == id)
        ?? Array.Find(Hordes, horde => horde.Id == DefaultHordeId)!;

    /// <summary>How many nests to scatter for a session of this many players.</summary>
    public int NestCount(int players, Random random) =>
        Math.Clamp(Nests.Sample(random)
            + (int)MathF.Round(NestsPerPlayer * Math.Max(0, players - 1)), 1, MostNests);

    internal void Validate(ContentCatalog content, SkirmishDefinition skirmish,
        SkirmishModeDefinition mode, string source)
    {
        // Ids are compared ordinally, matching the plain equality Horde uses for lookup.
        if (Hordes == null || Hordes.Length is 0 or > MostPlayers
            || Hordes.Select(horde => horde.Id).Distinct(StringComparer.Ordinal).Count() != Hordes.Length
            || Hordes.All(horde => horde.Id != DefaultHordeId))
            throw new InvalidDataException(
                source + ": hordes needs 1–8 hordes with different ids, one of them defaultHordeId.");
        foreach (SkirmishHordeDefinition horde in Hordes)
            horde.Validate(content, source + " hordes['" + horde.Id + "']");
        if (Nests == null)
            throw new InvalidDataException(source + ": nests is required.");
        // Up to 16, matching the upper bound of MostNests.
        Nests.Validate(source, "nests", 1, 16);
        // MostNests may not fall below the least sampled count, and NestCount clamps to it. Four
        // players with NestsPerPlayer 1.5 add 4.5, rounded to 4 (to even), to the sample.
        if (!float.IsFinite(NestsPerPlayer) || NestsPerPlayer is < 0 or > 4
            || MostNests < Nests.Minimum || MostNests > 16)
            throw new InvalidDataException(
                source + ": use nestsPerPlayer 0–4 and mostNests from the least nests to 16.");
        // Each nest seems to take a player slot, so the mode's most players plus the most nests
        // must fit the skirmish's player count.
        if (mode.Players.Maximum + MostNests > skirmish.MaximumPlayers)
            throw new InvalidDataException(source
                + ": the mode's most players and mostNests must fit the skirmish's maximumPlayers.");
        if (StartCredits is < 0 or > 1_000_000 || !float.IsFinite(IncomePerSecond)
            || IncomePerSecond is < 0 or > 10_000 || !float.IsFinite(IncomeGrowthPerMinute)
            || IncomeGrowthPerMinute is < 0 or > 1)
            throw new InvalidDataException(source
                + ": use startCredits 0–1,000,000, incomePerSecond 0–10,000 and incomeGrowthPerMinute 0–1.");
        if (BossSeconds == null || BossHullScale == null)
            throw new InvalidDataException(source + ": bossSeconds and bossHullScale are required.");
        // Bosses last between one minute and one day, and their hull is at least as large as a
        // normal hull.
        BossSeconds.Validate(source, "bossSeconds", 60, 86_400);
        BossHullScale.Validate(source, "bossHullScale", 1, 50);
        // Both shares are capped at 0.9, below a full share.
        if (!float.IsFinite(NestTimeShare) || NestTimeShare is < 0 or > 0.9f
            || !float.IsFinite(NestHullShare) || NestHullShare is < 0 or > 0.9f)
            throw new InvalidDataException(source + ": use nestTimeShare and nestHullShare 0–0.9.");
    }
}
