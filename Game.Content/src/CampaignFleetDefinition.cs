/*
 * Content definition for a campaign fleet, giving its id, name key, system id, owner number and
 * recruitment ids, each required when initialized.
 */
using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

public sealed record CampaignFleetDefinition : IContentDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string SystemId { get; init; }
    public required int Owner { get; init; }
    public required string[] RecruitmentIds { get; init; }
}
