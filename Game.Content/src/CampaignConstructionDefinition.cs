/*
 * Holds a campaign's construction settings with defaults: a light-blue preview at 0.14 opacity, no
 * priorities, supplies kept, queue capacity 4, credit reserve 500.
 */
using System;

namespace Game.Content;

/// <summary>Bau-Einstellungen einer Kampagne.</summary>
public sealed record CampaignConstructionDefinition
{
    public CampaignWorkLightDefinition? WorkLight { get; init; }
    public ColorDefinition PreviewColor { get; set; } = new ColorDefinition{R=.3f,G=.7f,B=1};
    public float PreviewOpacity { get; set; } = .14f;
    public ConstructionPriorityDefinition[] Priorities { get; set; } = Array.Empty<ConstructionPriorityDefinition>();
    /// <summary>
    /// Defaults to 0 and, like WorkLight, can be set only at initialization.
    /// </summary>
    public int DefaultPriorityIndex { get; init; }
    public bool DefaultKeepSupplies { get; set; } = true;
    public int QueueCapacity { get; set; } = 4;
    public long DefaultCreditReserve { get; set; } = 500;
}
