/*
 * Looks up and sets one faction personality value chosen by a FactionPersonalityAxis, so one axis
 * value can stand for any trait, plan weight or ethic. The range checks group axes by their
 * position in the enum. Get reads traits and weights from the definition directly and ethics
 * through the ethic positions. With returns a changed copy after clamping the value to its group's
 * range, and refuses ethic axes.
 */
namespace Game.Content;

/// <summary>
/// Reads and replaces single personality values. Traits are 0 to 100 and weights are
/// 0 to 200. Ethics are directed values and their sign is information, not invalid.
/// </summary>
public static class PersonalityAxisValues
{
    /// <summary>
    /// The upper clamp for plan weights in With; traits use a fixed upper bound of 100 instead.
    /// </summary>
    public const int HighestWeight = 200;

    /// <summary>
    /// These checks rely on the enum order: traits up to Patience, then weights up to RaidWeight,
    /// then ethics from Authority on. A new member must go in the right block.
    /// </summary>
    public static bool IsTrait(FactionPersonalityAxis axis) => axis <= FactionPersonalityAxis.Patience;

    /// <summary>
    /// Weights lie strictly after Patience and up to RaidWeight inclusive, so the trait and weight
    /// ranges never overlap.
    /// </summary>
    public static bool IsWeight(FactionPersonalityAxis axis)
        => axis > FactionPersonalityAxis.Patience && axis <= FactionPersonalityAxis.RaidWeight;

    /// <summary>
    /// Anything at or after Authority counts as an ethic, including an enum value beyond the last
    /// named member.
    /// </summary>
    public static bool IsEthic(FactionPersonalityAxis axis) => axis >= FactionPersonalityAxis.Authority;

    /// <summary>
    /// The ethic index is its distance from Authority, so EthicAxis must list ethics in the same
    /// order as the enum.
    /// </summary>
    public static EthicAxis Ethic(FactionPersonalityAxis axis) => (EthicAxis)(axis - FactionPersonalityAxis.Authority);

    /// <summary>
    /// Each trait and weight axis maps to its own property. Ethic axes, which have no named branch,
    /// reach the guarded discard and read the ethic's value through Ethic(axis). A personality with
    /// null Ethics is read through EthicPositions.None. Only values that fall in no group reach the
    /// final branch and throw.
    /// </summary>
    public static int Get(CampaignPersonalityDefinition personality, FactionPersonalityAxis axis) => axis switch
    {
        FactionPersonalityAxis.Ambition => personality.Ambition,
        FactionPersonalityAxis.Commerce => personality.Commerce,
        FactionPersonalityAxis.Boldness => personality.Boldness,
        FactionPersonalityAxis.Pride => personality.Pride,
        FactionPersonalityAxis.Loyalty => personality.Loyalty,
        FactionPersonalityAxis.Independence => personality.Independence,
        FactionPersonalityAxis.Patience => personality.Patience,
        FactionPersonalityAxis.DevelopmentWeight => personality.Weights.Development,
        FactionPersonalityAxis.ResearchWeight => personality.Weights.Research,
        FactionPersonalityAxis.ExplorationWeight => personality.Weights.Exploration,
        FactionPersonalityAxis.SettlementWeight => personality.Weights.Settlement,
        FactionPersonalityAxis.ConquestWeight => personality.Weights.Conquest,
        FactionPersonalityAxis.ReconnaissanceWeight => personality.Weights.Reconnaissance,
        FactionPersonalityAxis.WarPressureWeight => personality.Weights.WarPressure,
        FactionPersonalityAxis.TradeWeight => personality.Weights.Trade,
        FactionPersonalityAxis.AllianceWeight => personality.Weights.Alliance,
        FactionPersonalityAxis.RecoveryWeight => personality.Weights.Recovery,
        FactionPersonalityAxis.DefenceWeight => personality.Weights.Defence,
        FactionPersonalityAxis.FrontierDefenceWeight => personality.Weights.FrontierDefence,
        FactionPersonalityAxis.RecruitmentWeight => personality.Weights.Recruitment,
        FactionPersonalityAxis.IntelligenceWeight => personality.Weights.Intelligence,
        FactionPersonalityAxis.StationWeight => personality.Weights.Station,
        FactionPersonalityAxis.TerritoryWeight => personality.Weights.Territory,
        FactionPersonalityAxis.FortifyWeight => personality.Weights.Fortify,
        FactionPersonalityAxis.RaidWeight => personality.Weights.Raid,
        _ when IsEthic(axis) => (personality.Ethics ?? EthicPositions.None).Trait(Ethic(axis)),
        _ => throw new ArgumentOutOfRangeException(nameof(axis))
    };

    /// <summary>
    /// The input personality is never modified; each branch builds a new record with `with`, so
    /// callers must use the returned value.
    /// </summary>
    public static CampaignPersonalityDefinition With(
        CampaignPersonalityDefinition personality, FactionPersonalityAxis axis, int value)
    {
        // Out-of-range input is clamped rather than rejected, for example 150 on Ambition becomes
        // 100 and -5 on RaidWeight becomes 0. Ethic values pass through unclamped here, but the
        // switch below then throws for them.
        if (IsTrait(axis)) value = Math.Clamp(value, 0, 100);
        else if (IsWeight(axis)) value = Math.Clamp(value, 0, HighestWeight);
        // Taking the weights once lets each weight branch copy them with one member replaced,
        // leaving the other weights as they were.
        FactionPlanWeights weights = personality.Weights;
        // Ethic axes have no branch here and fall to the discard, so ethics cannot be set through
        // this method.
        return axis switch
        {
            FactionPersonalityAxis.Ambition => personality with { Ambition = value },
            FactionPersonalityAxis.Commerce => personality with { Commerce = value },
            FactionPersonalityAxis.Boldness => personality with { Boldness = value },
            FactionPersonalityAxis.Pride => personality with { Pride = value },
            FactionPersonalityAxis.Loyalty => personality with { Loyalty = value },
            FactionPersonalityAxis.Independence => personality with { Independence = value },
            FactionPersonalityAxis.Patience => personality with { Patience = value },
            FactionPersonalityAxis.DevelopmentWeight => personality with
                { Weights = weights with { Development = value } },
            FactionPersonalityAxis.ResearchWeight => personality with { Weights = weights with { Research = value } },
            FactionPersonalityAxis.ExplorationWeight => personality with
                { Weights = weights with { Exploration = value } },
            FactionPersonalityAxis.SettlementWeight => personality with { Weights = weights with { Settlement = value } },
            FactionPersonalityAxis.ConquestWeight => personality with { Weights = weights with { Conquest = value } },
            FactionPersonalityAxis.ReconnaissanceWeight => personality with
                { Weights = weights with { Reconnaissance = value } },
            FactionPersonalityAxis.WarPressureWeight => personality with
                { Weights = weights with { WarPressure = value } },
            FactionPersonalityAxis.TradeWeight => personality with { Weights = weights with { Trade = value } },
            FactionPersonalityAxis.AllianceWeight => personality with { Weights = weights with { Alliance = value } },
            FactionPersonalityAxis.RecoveryWeight => personality with { Weights = weights with { Recovery = value } },
            FactionPersonalityAxis.DefenceWeight => personality with { Weights = weights with { Defence = value } },
            FactionPersonalityAxis.FrontierDefenceWeight => personality with
                { Weights = weights with { FrontierDefence = value } },
            FactionPersonalityAxis.RecruitmentWeight => personality with
                { Weights = weights with { Recruitment = value } },
            FactionPersonalityAxis.IntelligenceWeight => personality with
                { Weights = weights with { Intelligence = value } },
            FactionPersonalityAxis.StationWeight => personality with { Weights = weights with { Station = value } },
            FactionPersonalityAxis.TerritoryWeight => personality with { Weights = weights with { Territory = value } },
            FactionPersonalityAxis.FortifyWeight => personality with { Weights = weights with { Fortify = value } },
            FactionPersonalityAxis.RaidWeight => personality with { Weights = weights with { Raid = value } },
            _ => throw new ArgumentOutOfRangeException(nameof(axis), "An ethic axis is not a personality value.")
        };
    }
}
