/*
 * Holds the settings for a shield-collapse battle effect as a record whose properties must all be
 * set when it is created: its timing, expansion and opacity, its shard and arc particles, its
 * light gain and its arc cue ids. Textures lists the texture ids the effect refers to. Validate
 * checks each value through BattleEffectRules and labels every check with the source and a
 * "shields.collapse" key.
 */
namespace Game.Content;

using System.Collections.Generic;

public sealed record BattleEffectShieldCollapseDefinition
{
    public required float Seconds { get; init; }
    public required float Expand { get; init; }
    public required float Opacity { get; init; }
    public required string ShardTextureId { get; init; }
    public required IntRangeDefinition Shards { get; init; }
    public required float ShardSeconds { get; init; }
    public required float ShardSpeed { get; init; }
    public required float ShardSize { get; init; }
    /// <summary>
    /// The properties are init-only, but arrays are reference types, so the elements of
    /// ArcTextureIds and ArcCueIds can still be replaced after construction.
    /// </summary>
    public required string[] ArcTextureIds { get; init; }
    public required IntRangeDefinition Arcs { get; init; }
    public required float ArcSeconds { get; init; }
    public required float ArcFramesPerSecond { get; init; }
    public required float ArcWidth { get; init; }
    public required float LightGain { get; init; }
    public required string[] ArcCueIds { get; init; }

    internal IEnumerable<string> Textures()
    {
        // Puts the shard id first, then the arc ids in array order, and keeps duplicates, so one
        // shard texture plus three arc textures gives four entries.
        return [ShardTextureId, .. ArcTextureIds];
    }

    /// <summary>
    /// Runs one check per property, in declaration order. Each check gets the same source and a key
    /// naming the property. The cues set is passed only to the arc cue check.
    /// </summary>
    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        // Each numeric check passes the lower bound and then the upper bound; for example, Seconds
        // is checked against 0.05 and 10.
        BattleEffectRules.Number(Seconds, 0.05f, 10f, source, "shields.collapse.seconds");
        BattleEffectRules.Number(Expand, 0f, 2f, source, "shields.collapse.expand");
        BattleEffectRules.Number(Opacity, 0f, 8f, source, "shields.collapse.opacity");
        BattleEffectRules.Texture(content, ShardTextureId, source, "shields.collapse.shardTextureId");
        BattleEffectRules.Range(Shards, 0, 256, source, "shields.collapse.shards");
        BattleEffectRules.Number(ShardSeconds, 0.05f, 10f, source, "shields.collapse.shardSeconds");
        BattleEffectRules.Number(ShardSpeed, 0f, 10f, source, "shields.collapse.shardSpeed");
        BattleEffectRules.Number(ShardSize, 0.001f, 1f, source, "shields.collapse.shardSize");
        BattleEffectRules.Textures(content, ArcTextureIds, 1, 16, source, "shields.collapse.arcTextureIds");
        BattleEffectRules.Range(Arcs, 0, 64, source, "shields.collapse.arcs");
        BattleEffectRules.Number(ArcSeconds, 0.05f, 10f, source, "shields.collapse.arcSeconds");
        BattleEffectRules.Number(ArcFramesPerSecond, 0f, 120f, source, "shields.collapse.arcFramesPerSecond");
        BattleEffectRules.Number(ArcWidth, 0.001f, 1f, source, "shields.collapse.arcWidth");
        BattleEffectRules.Number(LightGain, 0f, 100f, source, "shields.collapse.lightGain");
        BattleEffectRules.Cues(ArcCueIds, cues, 0, source, "shields.collapse.arcCueIds");
    }
}
