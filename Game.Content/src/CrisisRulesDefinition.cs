/*
 * Holds the tuning values for a crisis: timing, breach counts, wave sizing and limits, two
 * weighted trait links and upkeep. Most members must be supplied at initialization and are
 * init-only afterwards.
 */
namespace Game.Content;

public sealed record CrisisRulesDefinition
{
    public required IntRangeDefinition DelayTurns { get; init; }
    public required int WarningTurns { get; init; }
    public required int SystemsPerBreach { get; init; }
    public required IntRangeDefinition Breaches { get; init; }
    public required int EdgePercent { get; init; }
    /// <summary>
    /// Unlike its neighbours this is optional, so omitting it yields the shown default.
    /// </summary>
    public string BreachFacilityId { get; init; } = "fortress-unshielded";
    /// <summary>
    /// Record equality compares this array by reference, so two instances with equal contents but
    /// different arrays are unequal.
    /// </summary>
    public required string[] RecruitmentIds { get; init; }
    public required IntRangeDefinition WaveTurns { get; init; }
    public required int MaximumWaves { get; init; }
    public required int WaveSquadronsPerHundredSystems { get; init; }
    public required int StrongestEmpirePercent { get; init; }
    public required int WaveVariationPercent { get; init; }
    public required int MaximumWaveSquadrons { get; init; }
    public required int ConquestWeight { get; init; }
    /// <summary>
    /// This link and MainEnemyLink use set rather than init, so they can be replaced after
    /// construction; otherwise each starts at 50 percent.
    /// </summary>
    public FactionTraitLink ConquestLink { get; set; } = new()
    {
        Trait = FactionPersonalityAxis.Ambition,
        Percent = 50
    };

    public required int MainEnemyWeight { get; init; }
    public FactionTraitLink MainEnemyLink { get; set; } = new()
    {
        Trait = FactionPersonalityAxis.Boldness,
        Percent = 50
    };

    public required int UpkeepPercent { get; init; }
}
