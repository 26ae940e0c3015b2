/*
 * Describes a campaign effect sprite sheet by id, with its textures, a column-by-row grid, a frame
 * count, a duration in seconds and a growth factor.
 */
using System.Diagnostics.CodeAnalysis;

namespace Game.Content;

public sealed record CampaignEffectSheetDefinition
{
    public required string Id { get; init; }
    public required string TextureId { get; init; }
    public string[] TextureIds { get; init; } = [];
    /// <summary>
    /// Columns and Rows both default to 1, so an unset grid is a single cell.
    /// </summary>
    public int Columns { get; set; } = 1;
    public int Rows { get; set; } = 1;
    public int Frames { get; init; }
    public float Seconds { get; set; } = 1.0f;
    public float Growth { get; set; } = 1.0f;
}
