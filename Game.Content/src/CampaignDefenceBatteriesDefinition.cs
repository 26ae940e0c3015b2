using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

/// <summary>
/// Defines how co-located AI defenders merge into no more than one fixed battery
/// per shared squadron at a placement point. The squadron must be authored once
/// in both AI and player fleet catalogues so integrated-war presence can net
/// against it; the squadron's own dock capacity and the authored battle membership
/// roster continue to govern how many entries actually face the player.
/// </summary>
public sealed record CampaignDefenceBatteriesDefinition
{
  /// <summary>
  /// Names the single squadron that all co-located defenders at a placement point share.
  /// </summary>
  public required string SquadronId { get; init; }

  /// <summary>
  /// Placement score equivalent to one member of the shared squadron.
  /// </summary>
  public required int PointsPerBattery { get; init; }

  /// <summary>
  /// Record copy constructor used by `with` expressions; the attribute lets it satisfy the required
  /// members, so both fields must be copied here when new ones are added.
  /// </summary>
  [SetsRequiredMembers]
  private CampaignDefenceBatteriesDefinition(CampaignDefenceBatteriesDefinition original)
  {
    SquadronId = original.SquadronId;
    PointsPerBattery = original.PointsPerBattery;
  }

  public CampaignDefenceBatteriesDefinition()
  {
  }
}
