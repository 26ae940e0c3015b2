/*
 * Holds siege-ring settings loaded as data and picks a ring plan by a weighted random draw.
 * Validate throws InvalidDataException, labelled with the source, at the first bad field. Pick
 * relies on the list having at least one plan and a weight total above 0, which Validate enforces.
 */
using Engine.Files;

namespace Game.Content;

/// <summary>Settings for an encounter's siege ring: plan weights, ring and gap ranges, and layout chances.</summary>
public sealed record BattleSiegeMapDefinition
{
    /// <summary>The ring plans that may be picked, each with its weight.</summary>
    public required BattleSiegePlanWeight[] Plans { get; init; }

    public required IntRangeDefinition CoverWalls { get; init; }
    public required FloatRangeDefinition ApproachRadians { get; init; }
    public required FloatRangeDefinition HalfArcRadians { get; init; }
    public required FloatRangeDefinition RingStepShare { get; init; }
    public required FloatRangeDefinition OffsetShare { get; init; }
    public required IntRangeDefinition GapsPerRing { get; init; }
    public required FloatRangeDefinition GapWidthShare { get; init; }

    /// <summary>
    /// Validate checks SpurChance, CorridorChance and ClusterChance to be finite and within 0 to 1.
    /// </summary>
    public required float SpurChance { get; init; }

    public required float CorridorChance { get; init; }

    public required float ClusterChance { get; init; }

    /// <summary>Picks one of the plans at random, in proportion to its weight.</summary>
    public BattleSiegePlan Pick(Random random)
    {
        var total = Plans.Sum(p => p.Weight);
        // NextSingle gives a value in [0, 1), so the roll lands in [0, total). For example, with
        // weights 1 and 3 and a draw of 0.625, the roll is 2.5; it becomes 1.5 after the first
        // plan and -1.5 at the second, so the second plan is picked.
        var roll = random.NextSingle() * total;

        // A plan with weight 0 can never push the roll below 0 on its own turn, so it is never
        // chosen here.
        foreach (var option in Plans)
        if ((roll -= option.Weight) < 0)
        {
            return option.Plan;
        }

        // Reached only if float rounding leaves the roll at or above 0 after the last weight, and
        // then the last plan is used.
        return Plans[^1].Plan;
    }

    internal void Validate(string source)
    {
        // Plans must be defined enum values with finite, non-negative weights and a total above 0,
        // and no plan may be listed twice.
        if (Plans is null || Plans.Length == 0 ||
            Plans.Any(p => !Enum.IsDefined(p.Plan) || !float.IsFinite(p.Weight) || p.Weight < 0) ||
            Plans.Sum(p => p.Weight) <= 0 ||
            Plans.Select(p => p.Plan).Distinct().Count() != Plans.Length)
        {
            throw new InvalidDataException($"{source}: plans needs different plans with weights of 0 or more, and some weight above 0.");
        }

        CoverWalls.Validate(source, "coverWalls", 0, 24);
        ApproachRadians.Validate(source, "approachRadians", -1.2f, 1.2f);
        HalfArcRadians.Validate(source, "halfArcRadians", 0.8f, 2.6f);
        RingStepShare.Validate(source, "ringStepShare", 0.5f, 2.0f);
        OffsetShare.Validate(source, "offsetShare", 0.0f, 0.6f);
        GapsPerRing.Validate(source, "gapsPerRing", 1, 6);
        GapWidthShare.Validate(source, "gapWidthShare", 0.4f, 3.0f);

        // The three chances share one message, so it does not say which one failed.
        foreach (var chance in new[] { SpurChance, CorridorChance, ClusterChance })
        {
            if (!float.IsFinite(chance) || chance is < 0 or > 1)
            {
                throw new InvalidDataException($"{source}: spurChance, corridorChance and clusterChance must be 0–1.");
            }
        }
    }
}

public sealed record BattleSiegePlanWeight
{
    public required BattleSiegePlan Plan { get; init; }
    public required float Weight { get; init; }
}
