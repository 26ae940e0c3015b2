namespace Game.Content;

/// <summary>
/// Captures one starting island before the generated map exists. After a
/// seed reveals the actual island, the faction module classifies the star
/// by that island's port and resource surroundings.
/// </summary>
public sealed record FactionCreationHolding
{
    /// <summary>Sets this holding's opening production before corruption and low-happiness penalties.</summary>
    public required IntRangeDefinition IncomePerTurn
    {
        get;
        init;
    }

    /// <summary>
    /// Names buildings that already exist when the match starts. A palace
    /// is still governed by the normal one-palace rule, so authors can
    /// give a capital a palace or a strong non-palace defence centre
    /// without re-specifying modifiers from those buildings.
    /// </summary>
    public string[] StartingBuildingIds
    {
        get;
        set;
    } = [];

    /// <summary>Names resources whose extraction begins complete on this island.</summary>
    public string[] ResourceIds
    {
        get;
        set;
    } = [];
}
