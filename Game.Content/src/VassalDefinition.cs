namespace Game.Content;

/// <summary>A vassalage arrangement between a dominant world and a weaker one.</summary>
public sealed record VassalDefinition
{
    /// <summary>The tribute a vassal pays, as a percent of its income, by setting.</summary>
    public int[] TributeRates { get; set; } =
    [
        5, 10, 20
    ];

    /// <summary>The tribute percent a normal vassal world is signed at.</summary>
    public int DefaultTributePercent { get; set; } = 10;

    /// <summary>How far below its suzerain's strength a world must be before it will submit, as a
    /// percent — 150 means it must be under two thirds of the suzerain's.</summary>
    public int SubmissionStrengthPercent { get; set; } = 150;

    /// <summary>How far below the world seeking protection its potential suzerain must be, as a
    /// percent.</summary>
    public int ProtectionStrengthPercent { get; set; } = 75;

    /// <summary>The strength, as a percent of its suzerain's, a vassal must reach for a year to
    /// revolt for independence.</summary>
    public int IndependenceStrengthPercent { get; set; } = 125;

    /// <summary>How long, in turns, income and reserves must have been net negative before a vassal
    /// asks its suzerain for tribute relief.</summary>
    public int RenegotiationIncomeTurns { get; set; } = 12;

    /// <summary>How many turns a vassalage proposal's opinion answer takes to reach its world.</summary>
    public int ReachTurns { get; set; } = 24;

    /// <summary>The subsidy a weaker vassal can pay, as a percent of its tribute, by setting.</summary>
    public int[] SubsidyRates { get; set; } =
    [
        0, 5, 10
    ];

    /// <summary>What holding a vassal's military costs its suzerain once — a raid across its space —
    /// before its defence share.</summary>
    public int HoldingCost { get; set; } = 600;

    /// <summary>The suzerain's upkeep for holding a vassal's military each year.</summary>
    public int HoldingUpkeep { get; set; } = 10;

    /// <summary>The suzerain's income for holding a vassal's military each year.</summary>
    public int HoldingIncome { get; set; } = 40;

    /// <summary>The vassal's specialist income, as a percent, by setting for one lent a vassal's
    /// specialists.</summary>
    public int SpecialistIncomePercent { get; set; } = 10;

    /// <summary>The vassal's research output, as a percent, by setting for one told to universities.</summary>
    public int ResearchOutputPercent { get; set; } = 20;

    /// <summary>The suzerain's research output, as a percent, by setting for one sharing its
    /// universities the other way.</summary>
    public int SharedResearchPercent { get; set; } = 5;

    /// <summary>The part of the suzerain's defence upkeep a vassal pays for, each year it is held.</summary>
    public int DefenceUpkeepPercent { get; set; } = 85;

    /// <summary>The opinion a world loses for each division its vassals field.</summary>
    public int RestrictionOpinion { get; set; } = 20;

    /// <summary>The opinion a suzerain loses for each world it holds.</summary>
    public int HoldingOpinion { get; set; } = 10;
}
