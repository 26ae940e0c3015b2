namespace Game.Content;

/// <summary>
/// The creation of ethics, and what they do to a faction.
/// </summary>
public static class EthicGeneration
{
    /// <summary>
    /// The table the ethics are read from.
    /// </summary>
    public static EthicRulesDefinition Rules(ContentCatalog content)
    {
        // An empty catalog gives null, and callers must handle it before calling Apply or Derive;
        // a non-empty catalog without this key throws.
        return content.Ethics.Count == 0
            ? null
            : content.Ethics["twspace.ethics.campaign"];
    }

    /// <summary>
    /// The number of choices on the start screen: a decrement and an increment for each ethic
    /// axis.
    /// </summary>
    public static int UseCount => EthicPositions.Axes.Length * 2;

    private static int Use(EthicAxis axis, bool positive)
    {
        // Two slots per axis, the increment first; axis 3 gives 6 positive and 7 negative, so the
        // enum values must run from zero without gaps to stay within UseCount.
        return (int)axis * 2 + (positive ? 0 : 1);
    }

    /// <summary>
    /// Moves a faction's personality for where its ethics are — the shifts that stand on the
    /// axes the positions sit on — and records them as what the faction holds.
    ///
    /// A trait shifts by its points per point on the axis; any other axis by a percentage per
    /// point.
    /// </summary>
    public static CampaignPersonalityDefinition Apply(
        EthicRulesDefinition rules,
        CampaignPersonalityDefinition personality,
        EthicPositions ethics)
    {
        foreach (EthicAxisDefinition axis in rules.Axes)
        {
            // Zero means the faction holds neither side, so this axis shifts nothing.
            int position = ethics[axis.Axis];
            if (position == 0)
                continue;

            foreach (EthicShiftDefinition shift in axis.Shifts)
            {
                int current = PersonalityAxisValues.Get(personality, shift.Target);
                // Traits move additively: PerPoint 5 at position -2 subtracts 10. Other values
                // move by percent: 200 with PerPoint 10 at position 2 becomes 200 × 120 / 100 =
                // 240.
                int shifted = PersonalityAxisValues.IsTrait(shift.Target)
                    ? current + shift.PerPoint * position
                    : (int)((long)current * (100 + shift.PerPoint * position) / 100);
                personality = PersonalityAxisValues.With(personality, shift.Target, shifted);
            }
        }

        return personality with { Ethics = ethics };
    }

    /// <summary>
    /// Reads a faction's ethics back out of its personality against the table — the inverse of
    /// <see cref="Apply(EthicRulesDefinition, CampaignPersonalityDefinition, EthicPositions)"/>.
    ///
    /// Each axis is read from each of the shifts that stand on it, from its distance from a
    /// default personality, weighted by the shift's size, then rounded to at most two points
    /// within the table's point budget.
    /// </summary>
    public static EthicPositions Derive(
        EthicRulesDefinition rules,
        CampaignPersonalityDefinition personality)
    {
        CampaignPersonalityDefinition baseline = new();
        List<(EthicAxis axis, double position)> voted = [];
        foreach (EthicAxisDefinition axis in rules.Axes)
        {
            double sum = 0;
            double weight = 0;
            foreach (EthicShiftDefinition shift in axis.Shifts)
            {
                int held = PersonalityAxisValues.Get(personality, shift.Target);
                int start = PersonalityAxisValues.Get(baseline, shift.Target);
                double moved = PersonalityAxisValues.IsTrait(shift.Target)
                    ? held - start
                    : (held - start) * 100.0 / Math.Max(1, start);
                sum += moved * shift.PerPoint;
                // A least-squares fit of the position across shifts: 240 against a baseline of 200
                // reads as 20 percent, and 20 × 10 / 100 gives 2.
                weight += (double)shift.PerPoint * shift.PerPoint;
            }

            // An axis with no shifts, or only zero-size ones, cannot be read and stays at zero.
            if (weight > 0)
                voted.Add((axis.Axis, sum / weight));
        }

        // The axis a faction lies furthest from its baseline on first, so the points run out on
        // what it holds most and not on whatever the table happens to list first.
        voted.Sort((left, right)
            => Math.Abs(right.position).CompareTo(Math.Abs(left.position)));

        EthicPositions ethics = EthicPositions.None;
        int remaining = rules.PointBudget;
        foreach ((EthicAxis axis, double position) in voted)
        {
            // Caps each axis at two points and never spends past the budget; a reading of 0.5
            // rounds to 1.
            int points = Math.Min(remaining, Math.Min(EthicPositions.Strongest,
                (int)Math.Round(Math.Abs(position), MidpointRounding.AwayFromZero)));
            // Skipped axes cost nothing, so later, weaker axes may still use the budget.
            if (points == 0)
                continue;

            ethics = ethics.With(axis, Math.Sign(position) * points);
            remaining -= points;
        }

        return ethics;
    }

    /// <summary>
    /// Draws a faction's ethics with the given random: the whole point budget is spent one side
    /// of an axis at a time, a side taking two points at the table's strong percent while two
    /// remain.
    ///
    /// The cue counts how many factions already hold each side, indexed as a use; a side held by
    /// n weighs 1 / (n + 1), so generated factions lean to the sides the others leave open.
    /// </summary>
    public static EthicPositions Sample(EthicRulesDefinition rules, Random random, int[]? cue)
    {
        EthicPositions ethics = EthicPositions.None;
        int remaining = rules.PointBudget;
        List<(EthicAxis axis, bool positive)> open =
            [.. rules.Axes.SelectMany(axis => new[] { (axis.Axis, true), (axis.Axis, false) })];
        while (remaining > 0 && open.Count > 0)
        {
            double[] weights = [.. open.Select(use => 1.0 / (1 + (cue?[Use(use.axis, use.positive)] ?? 0)))];
            // Subtracts weights until the roll drops below zero; the last open side is the guard.
            double roll = random.NextDouble() * weights.Sum();
            int chosen = 0;
            while (chosen < open.Count - 1 && (roll -= weights[chosen]) >= 0)
                chosen++;
            (EthicAxis axis, bool positive) = open[chosen];
            int points = remaining >= 2 && random.Next(100) < rules.StrongPercent ? EthicPositions.Strongest : 1;
            ethics = ethics.With(axis, positive ? points : -points);
            remaining -= points;
            // An axis holds one side only.
            open.RemoveAll(use => use.axis == axis);
        }

        return ethics;
    }

    /// <summary>
    /// The ethics of a faction created by hand.
    /// </summary>
    public static EthicPositions Created(ContentCatalog content, CustomFactionDefinition definition)
    {
        return CustomFactionGenerator.Ethics(content, definition);
    }

    /// <summary>
    /// The name key of a position on an axis: the strong form from two points on, none at zero.
    /// </summary>
    public static string ViewKey(EthicAxisDefinition axis, int position)
    {
        // Anything beyond two points still takes the strong form.
        return position switch
        {
            >= EthicPositions.Strongest => axis.StrongPositiveNameKey,
            1 => axis.PositiveNameKey,
            -1 => axis.NegativeNameKey,
            <= -EthicPositions.Strongest => axis.StrongNegativeNameKey,
            _ => null,
        };
    }
}
