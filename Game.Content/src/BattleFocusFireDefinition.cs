using System.IO;

namespace Game.Content;

/// <summary>
/// Groups of willing craft under one commander concentrate fire instead of each battalion
/// picking its own target.
/// </summary>
public sealed record BattleFocusFireDefinition
{
    /// <summary>
    /// The most groups anyone may administer.
    /// </summary>
    public const int MostGroups = 8;


    /// <summary>
    /// How many craft make one group, from 1 to 1000.
    /// </summary>
    public IntRangeDefinition GroupShips { get; set; } = new(4, 8);

    /// <summary>
    /// The percentage of a group that follows its lead, from 0 to 100.
    /// </summary>
    public FloatRangeDefinition FollowPercent { get; set; } = new(60f, 80f);

    /// <summary>
    /// How strongly the nearest last target weighs, from 0 to 10.
    /// </summary>
    public float NearLastWeight { get; set; } = 0.75f;

    /// <summary>
    /// How strongly losses taken weigh, from 0 to 10.
    /// </summary>
    public float TakenWeight { get; set; } = 0.6f;

    /// <summary>
    /// How long the alternative must go on being the better option before a battalion comes
    /// off its own one, in seconds from 0 to 60.
    /// </summary>
    public FloatRangeDefinition HoldSeconds { get; set; } = new(4f, 8f);

    /// <summary>
    /// By what factor another target's score must beat the current one's before a battalion
    /// switches to it, from 1 to 10.
    /// </summary>
    public FloatRangeDefinition SwitchScoreRatio { get; set; } = new(1.4f, 1.8f);

    /// <summary>
    /// How fast a battalion turns toward its group's target while it has one, in degrees a
    /// second from 1 to 720.
    /// </summary>
    public FloatRangeDefinition RetargetTurnDegreesPerSecond { get; set; } = new(25f, 50f);

    /// <summary>
    /// How long such a lead is followed at most, in seconds from 0 to 30.
    /// </summary>
    public float RetargetMostSeconds { get; set; } = 3f;

    #region Object

    /// <summary>
    /// Creates the default focused fire for willing groups.
    /// </summary>
    public BattleFocusFireDefinition() { }
    /// <summary>
    /// Throws InvalidDataException naming the source and the field path under "focusFire", so the
    /// first bad value in a file stops loading.
    /// </summary>
    internal void Validate(string source)
    {
        // The range properties have settable reference types and may be set to null by loaded
        // data; this check comes first because the calls below would dereference them.
        if (GroupShips == null || FollowPercent == null ||
            HoldSeconds == null || SwitchScoreRatio == null ||
            RetargetTurnDegreesPerSecond == null)
            throw new InvalidDataException($"{source}: 'focusFire' needs groupShips, followPercent, " +
                $"holdSeconds, switchScoreRatio and retargetTurnDegreesPerSecond.");
        // Each range is checked against its own inclusive limits, for instance a group from 1 to
        // 1000 craft and a switch ratio from 1 to 10.
        GroupShips.Validate(source, "focusFire.groupShips", 1, 1000);
        FollowPercent.Validate(source, "focusFire.followPercent", 0f, 100f);
        HoldSeconds.Validate(source, "focusFire.holdSeconds", 0f, 60f);
        SwitchScoreRatio.Validate(source, "focusFire.switchScoreRatio", 1f, 10f);
        RetargetTurnDegreesPerSecond.Validate(source, "focusFire.retargetTurnDegreesPerSecond", 1f, 720f);
        // float.IsFinite comes first because NaN would slip past the pattern, which only matches
        // values that compare below 0 or above 10.
        if (!float.IsFinite(NearLastWeight) || NearLastWeight is < 0f or > 10f ||
            !float.IsFinite(TakenWeight) || TakenWeight is < 0f or > 10f)
            throw new InvalidDataException($"{source}: 'focusFire' needs nearLastWeight and " +
                $"takenWeight from 0 to 10.");
        // Zero passes here, as it does for the low ends of the hold seconds and follow percent.
        if (!float.IsFinite(RetargetMostSeconds) || RetargetMostSeconds is < 0f or > 30f)
            throw new InvalidDataException($"{source}: 'focusFire' needs retargetMostSeconds from 0 to 30.");
    }
    #endregion
}
