/*
 * Holds a campaign's battle-site settings with defaults that all fall within the ranges
 * CampaignBattleSiteRules enforces. The scalar values are settable, while the nested clash, siege
 * and wreck-fire blocks are init-only.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

public sealed record CampaignBattleSitesDefinition
{
    /// <summary>
    /// Default 4 stays at or below GreatWreckTurns' default of 30, as validation requires.
    /// </summary>
    public int WreckTurns { get; set; } = 4;
    public int GreatBattleLosses { get; set; } = 600;
    public int GreatWreckTurns { get; set; } = 30;
    public int MaximumGreatSites { get; set; } = 12;
    public int SalvageCreditsPerShip { get; set; } = 3;
    public int WreckShipsPerHull { get; set; } = 25;
    public int WreckMaximumHulls { get; set; } = 18;
    /// <summary>
    /// Defaults 2 and 6 satisfy the rule that the minimum is not above the maximum and the maximum
    /// is at most 12.
    /// </summary>
    public int WreckPiecesMinimum { get; set; } = 2;
    public int WreckPiecesMaximum { get; set; } = 6;
    public int WreckBurningTurns { get; set; } = 2;
    public float ClashSeconds { get; set; } = 5f;
    public CampaignClashDefinition Clash { get; init; }
    public CampaignSiegeDefinition Siege { get; init; }
    public CampaignWreckFireDefinition WreckFire { get; init; }
}
