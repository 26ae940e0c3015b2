/*
 * Holds the tuning values that drive battle AI decisions: timings, percentages, weights and a
 * tactic entry per ship role. Validate must run before Tactics is used. It checks that required
 * values are present and within their allowed ranges, and it fills the private per-role array that
 * Tactics reads. Any failure throws InvalidDataException, with the caller's source label followed
 * by " ai" at the start of the message.
 */
using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

public sealed record BattleAiDefinition {
    /// <summary>
    /// Per-role lookup indexed by the integer value of ShipRole. It stays empty until Validate
    /// fills it. A record copy made with "with" copies this field's reference, so the copy shares
    /// the same array.
    /// </summary>
    private BattleRoleTacticDefinition[] _roleTactics = [];

    /// <summary>
    /// Settable and defaulted, but Validate still rejects an explicit null before delegating to the
    /// navigation definition's own checks.
    /// </summary>
    public BattleNavigationDefinition Navigation { get; set; } = new();
    /// <summary>
    /// Raw list as supplied. Lookups go through Tactics and the array that Validate builds from
    /// this list, so edits to the list after validation are not seen by Tactics.
    /// </summary>
    public required List<BattleRoleTacticDefinition> RoleTactics { get; init; }
    /// <summary>
    /// Validate limits both withdraw ranges to 0–1 and requires the end range to lie wholly below
    /// the start range.
    /// </summary>
    public required FloatRangeDefinition TorpedoReloadWithdrawStart { get; init; }
    public required FloatRangeDefinition TorpedoReloadWithdrawEnd { get; init; }
    /// <summary>
    /// Indexes the array by the role's integer value. Before Validate runs, the array is empty and
    /// any call throws IndexOutOfRangeException.
    /// </summary>
    public BattleRoleTacticDefinition Tactics(ShipRole role) => _roleTactics[(int)role];
    /// <summary>
    /// Validate limits this range to 0.2–30 seconds.
    /// </summary>
    public required FloatRangeDefinition DecisionSeconds { get; init; }
    public required float ReserveHoldPercent { get; init; }
    /// <summary>
    /// Each percentage from here on that is not bounded elsewhere is checked against 0–100 in
    /// Validate, except WaveOddsPercent. WaveOddsPercent is checked against 1–1000 and so may
    /// exceed 100.
    /// </summary>
    public float OpeningPercent { get; set; } = 35;
    public float WaveOddsPercent { get; set; } = 120;
    public float WaveGatherPercent { get; set; } = 10;
    public float WaveHoldWeight { get; set; } = 1;
    public FloatRangeDefinition WaveHoldSeconds { get; set; } = new(15f, 90f);
    public float RallyWeight { get; set; } = 1;
    public float OwnSpeedWeight { get; set; } = 1;
    public float BreakAttackWeight { get; set; } = 1;
    /// <summary>
    /// Checked against 1–1000 rather than 0–100, so zero is rejected and values above 100 are
    /// accepted.
    /// </summary>
    public float GroupRangePercent { get; set; } = 60;
    public float FocusWeight { get; set; } = 1;
    public float CohesionWeight { get; set; } = 1;
    public float FallBackPercent { get; set; } = 35;
    /// <summary>
    /// Validate requires the whole range to lie within 100–1000, so neither end can fall below 100.
    /// </summary>
    public FloatRangeDefinition FallBackStayPercent { get; set; } = new(130f, 200f);
    public float MoodPercent { get; set; } = 25;
    public required float RetreatStrengthPercent { get; init; }
    public required float RetreatTimePercent { get; init; }
    public required float RetreatLossPercent { get; init; }
    public required float SortieWeight { get; init; }
    public required float NoisePercent { get; init; }
    public float HeldNoisePercent { get; set; } = 60;
    public float SwitchMarginPercent { get; set; } = 40;
    public float ReplanPercent { get; set; } = 25;
    public FloatRangeDefinition SituationSeconds { get; set; } = new(8f, 20f);
    public FloatRangeDefinition ReviewSeconds { get; set; } = new(45f, 120f);
    public float MoodRatePercent { get; set; } = 20;
    public float UrgencyRatePercent { get; set; } = 25;
    public float WaveJoinWeight { get; set; } = 1;
    public required float CounterWeight { get; init; }
    public required float FlankWeight { get; init; }
    public required float HoldWeight { get; init; }
    public required float AdvanceWeight { get; init; }
    public required float FormationWeight { get; init; }
    public required float FormationKeepWeight { get; init; }
    public float FormationBreakWeight { get; set; } = 0.7f;
    /// <summary>
    /// Validate requires this range within 1–100, so zero is rejected here even though most other
    /// percentages may be zero.
    /// </summary>
    public FloatRangeDefinition FormationRegroupPercent { get; set; } = new(20f, 50f);
    public float ShipFormationWeight { get; set; } = 1;
    /// <summary>
    /// Validate requires this range within 2–100 squadrons.
    /// </summary>
    public FloatRangeDefinition FormationSquadrons { get; set; } = new(4f, 10f);
    public FloatRangeDefinition FormationReachWidth { get; set; } = new(2f, 4f);
    public float FormationReachWeight { get; set; } = 1.5f;
    public FloatRangeDefinition FormationWidthPercent { get; set; } = new(60f, 150f);
    public float FormationWidthHoldPercent { get; set; } = 20;
    /// <summary>
    /// Checked against 1–1000, like WaveOddsPercent, GroupRangePercent and UnseenReservePercent.
    /// </summary>
    public float FormationGatherPercent { get; set; } = 150;
    public float ShapeEffectWeight { get; set; } = 1.5f;
    public float FormUpWeight { get; set; } = 1;
    public FloatRangeDefinition FormUpSeconds { get; set; } = new(10f, 45f);
    public FloatRangeDefinition ShelterSeconds { get; set; } = new(20f, 60f);
    public float StrikeFormingWeight { get; set; } = 1;
    public float AllySharePercent { get; set; } = 75;
    public float AllyHelpWeight { get; set; } = 1;
    public float ObjectiveWeight { get; set; } = 1;
    public float ScreenPercent { get; set; } = 25;
    public required FloatRangeDefinition ScreenSpacing { get; init; }
    public required float ScreenFireWeight { get; init; }
    public required float FlankJobWeight { get; init; }
    public float FlankSternWeight { get; set; } = 0.6f;
    public float ExposedTargetWeight { get; set; } = 1.5f;
    public float FlankedTurnWeight { get; set; } = 1.2f;
    public float BreakingTargetWeight { get; set; } = 1;
    public float RoutingTargetWeight { get; set; } = 0.5f;
    public float WaveringFallBackWeight { get; set; } = 1;
    public required FloatRangeDefinition FlankSpeedWeight { get; init; }
    public float TaskBrokenPercent { get; set; } = 55;
    public float ReliefHullPercent { get; set; } = 50;
    public float ReserveCommitPercent { get; set; } = 40;
    public required float StandOffRangePercent { get; init; }
    public float DefenceWeight { get; set; } = 1;
    public float UnseenReservePercent { get; set; } = 100;
    public float ReserveUncertaintyPercent { get; set; } = 25;
    public float IntelligenceDecaySeconds { get; set; } = 90;
    public float TaskCommitSeconds { get; set; } = 30;
    public float FieldReservePercent { get; set; } = 15;
    public float JumpContactSeconds { get; set; } = 35;
    public float JumpContactWeight { get; set; } = 2;
    /// <summary>
    /// Allowed 0–30 seconds, unlike the other second counts above, which must be 1–600.
    /// </summary>
    public float ScreenArrivalLeadSeconds { get; set; } = 2;
    public float CraftEscortWaitSeconds { get; set; } = 15;
    public float CraftCoordinationWeight { get; set; } = 2;
    public float CraftHomeWeight { get; set; } = 0.15f;
    public float ExchangeWeight { get; set; } = 1.5f;
    /// <summary>
    /// Runs its checks in a fixed order: navigation, then role tactics, then the bounded values.
    /// Each failure throws at once, so only the first problem is reported. Calling it again
    /// rebuilds the role array from the current list.
    /// </summary>
    internal void Validate(string source) {
        // Appends " ai" to a local copy only; the caller's string is unchanged. All messages from
        // here carry this extended label.
        source += " ai";
        if (Navigation == null) throw new InvalidDataException($"{source}: navigation is required.");
        Navigation.Validate(source);
        if (RoleTactics == null) throw new InvalidDataException($"{source}: roleTactics is required.");
        // The array gets one slot per ShipRole value and is indexed by each value's integer. This
        // relies on those integers running from zero without gaps; a value outside that span would
        // throw while indexing.
        var roles = Enum.GetValues<ShipRole>();
        // A fresh array is allocated on every call, so entries left over from an earlier
        // validation cannot hide a role that is now missing.
        _roleTactics = new BattleRoleTacticDefinition[roles.Length];
        foreach (var tactic in RoleTactics) {
            if (tactic == null) throw new InvalidDataException($"{source}: roleTactics must not contain null entries.");
            tactic.Validate(source);
            // A second entry for a role that is already filled is rejected rather than silently
            // replacing the first.
            if (_roleTactics[(int)tactic.Role] != null) throw new InvalidDataException($"{source}: roleTactics repeats {tactic.Role}; keep one entry per role.");
            _roleTactics[(int)tactic.Role] = tactic;
        }
        // After all entries are placed, any role still without an entry fails. Together with the
        // duplicate check, this keeps exactly one tactic per role.
        foreach (var role in roles)
            if (_roleTactics[(int)role] == null) throw new InvalidDataException($"{source}: roleTactics needs an entry for {role}.");
        // The required modifier does not stop an explicit null assignment, so these four
        // references are checked before their Validate methods are called.
        if (TorpedoReloadWithdrawStart == null || TorpedoReloadWithdrawEnd == null || ScreenSpacing == null || FlankSpeedWeight == null) throw new InvalidDataException($"{source}: supply torpedoReloadWithdrawStart, torpedoReloadWithdrawEnd, screenSpacing and flankSpeedWeight.");
        TorpedoReloadWithdrawStart.Validate(source, "torpedoReloadWithdrawStart", 0f, 1f);
        TorpedoReloadWithdrawEnd.Validate(source, "torpedoReloadWithdrawEnd", 0f, 1f);
        // The comparison is strict. For example, an end range of 0.1–0.25 with a start range of
        // 0.3–0.6 passes, while an end maximum of 0.3 against a start minimum of 0.3 fails.
        if (TorpedoReloadWithdrawEnd.Maximum >= TorpedoReloadWithdrawStart.Minimum) throw new InvalidDataException($"{source}: torpedoReloadWithdrawEnd must lie wholly below torpedoReloadWithdrawStart.");
        ScreenSpacing.Validate(source, "screenSpacing", 1f, 20f);
        FlankSpeedWeight.Validate(source, "flankSpeedWeight", 0f, 5f);
        DecisionSeconds.Validate(source, "decisionSeconds", 0.2f, 30f);
        // Each tuple pairs a value with its data name for the message. float.IsFinite is checked
        // first because NaN fails both sides of the "is < or >" pattern and would otherwise pass.
        foreach (var (seconds, id) in new[] {
            (IntelligenceDecaySeconds, "intelligenceDecaySeconds"),
            (TaskCommitSeconds, "taskCommitSeconds"),
            (JumpContactSeconds, "jumpContactSeconds"),
            (CraftEscortWaitSeconds, "craftEscortWaitSeconds")
        })
            if (!float.IsFinite(seconds) || seconds is < 1f or > 600f) throw new InvalidDataException($"{source}: '{id}' must be 1–600 seconds.");
        // Zero is accepted here, so the lead time may be left out entirely.
        if (!float.IsFinite(ScreenArrivalLeadSeconds) || ScreenArrivalLeadSeconds is < 0f or > 30f) throw new InvalidDataException($"{source}: 'screenArrivalLeadSeconds' must be 0–30 seconds.");
        // Every value in this list must be finite and within 0–100 inclusive. For example, 100
        // passes, while 100.5 or NaN throws and names the field.
        foreach (var (value, id) in new[] {
            (ReserveHoldPercent, "reserveHoldPercent"),
            (RetreatStrengthPercent, "retreatStrengthPercent"),
            (RetreatTimePercent, "retreatTimePercent"),
            (RetreatLossPercent, "retreatLossPercent"),
            (NoisePercent, "noisePercent"),
            (StandOffRangePercent, "standOffRangePercent"),
            (OpeningPercent, "openingPercent"),
            (WaveGatherPercent, "waveGatherPercent"),
            (FallBackPercent, "fallBackPercent"),
            (MoodPercent, "moodPercent"),
            (ReplanPercent, "replanPercent"),
            (ReserveUncertaintyPercent, "reserveUncertaintyPercent"),
            (FieldReservePercent, "fieldReservePercent"),
            (FormationWidthHoldPercent, "formationWidthHoldPercent"),
            (AllySharePercent, "allySharePercent"),
            (ScreenPercent, "screenPercent"),
            (TaskBrokenPercent, "taskBrokenPercent"),
            (ReliefHullPercent, "reliefHullPercent"),
            (ReserveCommitPercent, "reserveCommitPercent"),
            (HeldNoisePercent, "heldNoisePercent"),
            (SwitchMarginPercent, "switchMarginPercent"),
            (MoodRatePercent, "moodRatePercent"),
            (UrgencyRatePercent, "urgencyRatePercent")
        })
            if (!float.IsFinite(value) || value is < 0f or > 100f) throw new InvalidDataException($"{source}: '{id}' must be 0–100.");
        // These ranges have default values but public setters, so a null assigned from data is
        // caught here before any of them is validated.
        if (FormationSquadrons == null || FormationWidthPercent == null || WaveHoldSeconds == null || FormUpSeconds == null || ShelterSeconds == null || FallBackStayPercent == null) throw new InvalidDataException($"{source}: supply formationSquadrons, formationWidthPercent, waveHoldSeconds, formUpSeconds, shelterSeconds and fallBackStayPercent.");
        FormationSquadrons.Validate(source, "formationSquadrons", 2f, 100f);
        if (FormationReachWidth == null) throw new InvalidDataException($"{source}: supply formationReachWidth.");
        FormationReachWidth.Validate(source, "formationReachWidth", 0.5f, 50f);
        FormationWidthPercent.Validate(source, "formationWidthPercent", 20f, 500f);
        // WaveHoldSeconds, FormUpSeconds and ShelterSeconds each allow 0–600 seconds.
        WaveHoldSeconds.Validate(source, "waveHoldSeconds", 0f, 600f);
        FormUpSeconds.Validate(source, "formUpSeconds", 0f, 600f);
        if (FormationRegroupPercent == null) throw new InvalidDataException($"{source}: supply formationRegroupPercent.");
        FormationRegroupPercent.Validate(source, "formationRegroupPercent", 1f, 100f);
        ShelterSeconds.Validate(source, "shelterSeconds", 0f, 600f);
        // Requires 100–1000, which matches the default range of 130–200.
        FallBackStayPercent.Validate(source, "fallBackStayPercent", 100f, 1000f);
        if (SituationSeconds == null || ReviewSeconds == null) throw new InvalidDataException($"{source}: supply situationSeconds and reviewSeconds.");
        SituationSeconds.Validate(source, "situationSeconds", 0f, 600f);
        // ReviewSeconds must lie within 1–3600 seconds, while SituationSeconds allows 0–600.
        ReviewSeconds.Validate(source, "reviewSeconds", 1f, 3600f);
        // These four values must be finite and within 1–1000, so zero is rejected.
        foreach (var (value, id) in new[] {
            (WaveOddsPercent, "waveOddsPercent"),
            (GroupRangePercent, "groupRangePercent"),
            (UnseenReservePercent, "unseenReservePercent"),
            (FormationGatherPercent, "formationGatherPercent")
        })
            if (!float.IsFinite(value) || value is < 1f or > 1000f) throw new InvalidDataException($"{source}: '{id}' must be 1–1000.");
        // Every weight must be finite and within 0–1000. Zero is accepted.
        foreach (var (value, id) in new[] {
            (CounterWeight, "counterWeight"),
            (FlankWeight, "flankWeight"),
            (HoldWeight, "holdWeight"),
            (AdvanceWeight, "advanceWeight"),
            (SortieWeight, "sortieWeight"),
            (DefenceWeight, "defenceWeight"),
            (FocusWeight, "focusWeight"),
            (FormationWeight, "formationWeight"),
            (FormationKeepWeight, "formationKeepWeight"),
            (FormationBreakWeight, "formationBreakWeight"),
            (ShipFormationWeight, "shipFormationWeight"),
            (FormationReachWeight, "formationReachWeight"),
            (CohesionWeight, "cohesionWeight"),
            (JumpContactWeight, "jumpContactWeight"),
            (CraftCoordinationWeight, "craftCoordinationWeight"),
            (CraftHomeWeight, "craftHomeWeight"),
            (ExchangeWeight, "exchangeWeight"),
            (ShapeEffectWeight, "shapeEffectWeight"),
            (FormUpWeight, "formUpWeight"),
            (StrikeFormingWeight, "strikeFormingWeight"),
            (AllyHelpWeight, "allyHelpWeight"),
            (ObjectiveWeight, "objectiveWeight"),
            (WaveHoldWeight, "waveHoldWeight"),
            (RallyWeight, "rallyWeight"),
            (OwnSpeedWeight, "ownSpeedWeight"),
            (BreakAttackWeight, "breakAttackWeight"),
            (WaveJoinWeight, "waveJoinWeight"),
            (ScreenFireWeight, "screenFireWeight"),
            (FlankJobWeight, "flankJobWeight"),
            (FlankSternWeight, "flankSternWeight"),
            (ExposedTargetWeight, "exposedTargetWeight"),
            (FlankedTurnWeight, "flankedTurnWeight"),
            (BreakingTargetWeight, "breakingTargetWeight"),
            (RoutingTargetWeight, "routingTargetWeight"),
            (WaveringFallBackWeight, "waveringFallBackWeight")
        })
            if (!float.IsFinite(value) || value is < 0f or > 1000f) throw new InvalidDataException($"{source}: '{id}' must be 0–1000.");
    }
}
