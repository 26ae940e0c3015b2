namespace Game.Content;

/// <summary>
/// Faction-encounter tolerances for encounter-stance emotions: disposition bands
/// (<see cref="FriendlyDisposition"/> through <see cref="SuspiciousDisposition"/>),
/// the <see cref="StrongerPercent"/> threshold, and the personality scalars
/// <see cref="DomineeringPride"/>, <see cref="ProtectiveLoyalty"/> and
/// <see cref="ThreatenedBoldness"/>.
/// </summary>
public sealed record FactionStanceRulesDefinition
{
    /// <summary>
    /// Every value is required, so a stance rules entry that leaves out any band, threshold or
    /// scalar fails to deserialize.
    /// </summary>
    public required int FriendlyDisposition { get; init; }
    public required int CordialDisposition { get; init; }
    public required int ReceptiveDisposition { get; init; }
    public required int NeutralDisposition { get; init; }
    public required int WaryDisposition { get; init; }
    public required int SuspiciousDisposition { get; init; }
    /// <summary>
    /// Read as a percentage, so a value of 120 would mean 120 percent of the compared strength.
    /// </summary>
    public required int StrongerPercent { get; init; }
    public required int DomineeringPride { get; init; }
    public required int ProtectiveLoyalty { get; init; }
    public required int ThreatenedBoldness { get; init; }
}
