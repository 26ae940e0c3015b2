namespace Game.Content;

/// <summary>Bounded history and victory-score metric definitions.</summary>
public sealed record CampaignHistoryDefinition {
    /// <summary>Most samples a chart retains.</summary>
    public int MostSamples { get; set; } = 300;
    /// <summary>Most recent events retained.</summary>
    public int MostEvents { get; set; } = 800;
    /// <summary>Battle losses retained for history and victory-score calculations.</summary>
    public int NotableBattleLosses { get; set; } = 60;
    /// <summary>Battle losses retained for each faction for the leads and champions briefing.</summary>
    public int NotablePlayerBattleLosses { get; set; } = 15;
    /// <summary>Victory-score multiplier for controlled worlds.</summary>
    public float ScorePerWorld { get; set; } = 100f;
    /// <summary>Victory-score multiplier for net income.</summary>
    public float ScorePerIncome { get; set; } = 2f;
    /// <summary>Victory-score multiplier for reported battle victories.</summary>
    public float ScorePerBattleWon { get; set; } = 40f;
    /// <summary>Victory-score multiplier for enemy ships destroyed.</summary>
    public float ScorePerShipDestroyed { get; set; } = 2f;

    /// <summary>
    /// Throws InvalidDataException naming the source when any setting falls outside its range; a
    /// valid record is left unchanged.
    /// </summary>
    internal void Validate(string source) {
        // MostSamples must be at least 16, so a chart always keeps some samples, while event and
        // battle-loss counts may be zero.
        if (MostSamples is < 16 or > 4096 || MostEvents is < 0 or > 20000 ||
            NotableBattleLosses is < 0 or > 100000 || NotablePlayerBattleLosses is < 0 or > 100000 ||
            !Weight(ScorePerWorld) || !Weight(ScorePerIncome) || !Weight(ScorePerBattleWon) || !Weight(ScorePerShipDestroyed)) {
            // The message lists every range at once because it does not say which setting failed.
            throw new System.IO.InvalidDataException(source + ": 'history' needs mostSamples 16–4,096, mostEvents 0–20,000, battle losses 0–100,000 and score weights 0–10,000.");
        }
    }

    /// <summary>
    /// NaN and infinities fail float.IsFinite, so they are rejected even though range patterns
    /// alone would let infinity through the upper bound check only by failing it.
    /// </summary>
    private static bool Weight(float value) => float.IsFinite(value) && value is >= 0f and <= 10000f;
}
