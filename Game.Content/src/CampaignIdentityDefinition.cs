namespace Game.Content;

/// <summary>Independent faction-identity tuning for agendas and doctrine-shaped diplomacy.</summary>
public sealed record CampaignIdentityDefinition {
    /// <summary>Liberation trust above this fully supports a rebellion.</summary>
    public int LiberationTrust { get; set; } = 30;
    /// <summary>Preference added when liberation is absent or restricted by trust.</summary>
    public int LiberationPreference { get; set; } = 25;
    /// <summary>Shared score scale for doctrine and world/fleet threat.</summary>
    public int AgendaWeight { get; set; } = 30;
    /// <summary>Doctrine distance per diplomacy/trust point.</summary>
    public int DoctrineDiplomacyDivisor { get; set; } = 3;
    /// <summary>Turns a recorded diplomatic incident remains remembered.</summary>
    public int RivalMemoryTurns { get; set; } = 40;
    /// <summary>Maximum score bonus from remembered diplomatic incidents.</summary>
    public int RivalMemoryWeight { get; set; } = 60;
    /// <summary>Maximum score bonus from a stable recent target/principal.</summary>
    public int RivalContinuityWeight { get; set; } = 30;
    /// <summary>Grievance at which a fading rival is given one continuity turn.</summary>
    public int RivalGrievanceThreshold { get; set; } = 20;
    /// <summary>Trust change from a well-started restricted alliance.</summary>
    public int PromiseTrust { get; set; } = 6;
    /// <summary>Trust penalty when a restricted alliance is broken.</summary>
    public int BrokenPromiseTrust { get; set; } = 8;
    /// <summary>Grievance penalty toward the package among baseline relations.</summary>
    public int BrokenPromiseGrievance { get; set; } = 8;
    /// <summary>Turns to wait after breaking a service promise.</summary>
    public int PromiseCooldownTurns { get; set; } = 8;
    /// <summary>Minimum well-started service turns before a break is promise-shaped.</summary>
    public int PromiseMinimumServiceTurns { get; set; } = 2;
    /// <summary>Outcome change clamped while comparing a pre-turn battle forecast.</summary>
    public int PromiseBattleImpactPercent { get; set; } = 25;
}

/// <summary>
/// Range checks for identity tuning and doctrine preferences; both throw InvalidDataException
/// prefixed with the source, and a null argument is rejected instead of raising
/// NullReferenceException.
/// </summary>
internal static class CampaignIdentityRules {
    /// <summary>
    /// DoctrineDiplomacyDivisor starts at 1 so later division by it never divides by zero; with the
    /// default 3, a doctrine distance of 30 gives 10 diplomacy or trust points.
    /// </summary>
    internal static void Validate(CampaignIdentityDefinition rules, string source) {
        // LiberationPreference is the only identity value allowed below zero, from -100, so it can
        // also push preference away from liberation.
        if (rules == null || rules.LiberationTrust is < 0 or > 100 || rules.LiberationPreference is < -100 or > 100 ||
            rules.AgendaWeight is < 0 or > 100 || rules.DoctrineDiplomacyDivisor is < 1 or > 100 ||
            rules.RivalMemoryTurns is < 1 or > 200 || rules.RivalMemoryWeight is < 0 or > 100 ||
            rules.RivalContinuityWeight is < 0 or > 100 || rules.RivalGrievanceThreshold is < 1 or > 100 ||
            rules.PromiseTrust is < 0 or > 30 || rules.BrokenPromiseTrust is < 0 or > 30 ||
            rules.BrokenPromiseGrievance is < 0 or > 30 || rules.PromiseCooldownTurns is < 1 or > 100 ||
            rules.PromiseMinimumServiceTurns is < 1 or > 20 || rules.PromiseBattleImpactPercent is < 1 or > 100)
            throw new System.IO.InvalidDataException(source + ": identity needs valid agenda/rival weights (0–100), memory (1–200 turns), promise changes (0–30), cooldown (1–100 turns), service (1–20 turns), impact (1–100%) and diplomacy divisor (1–100).");
    }

    /// <summary>
    /// Every doctrine choice shares the range -100 to 100, so a faction can dislike a choice as
    /// strongly as it favours one.
    /// </summary>
    internal static void Doctrine(FactionDoctrinePreferences preferences, string source) {
        if (preferences == null || preferences.Development is < -100 or > 100 || preferences.Research is < -100 or > 100 ||
            preferences.Expansion is < -100 or > 100 || preferences.Trade is < -100 or > 100 ||
            preferences.Conquest is < -100 or > 100 || preferences.Defence is < -100 or > 100 ||
            preferences.Raiding is < -100 or > 100 || preferences.Peace is < -100 or > 100)
            throw new System.IO.InvalidDataException(source + ": preferences must have each choice score from -100 to 100.");
    }
}
