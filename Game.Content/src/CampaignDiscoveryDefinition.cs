/*
 * Campaign discovery settings: an on/off flag, fleet and settlement sensor ranges, and a site
 * rules id.
 */
namespace Game.Content;

public sealed record CampaignDiscoveryDefinition
{
    public bool Enabled { get; init; }
    public float FleetSensorRange { get; set; } = 500.0f;
    public float SettlementSensorRange { get; set; } = 450.0f;
    public string SiteRulesId { get; init; } = String.Empty;
}
