namespace Game.Content;

/// <summary>The effect each projectile kind leaves behind where it lands.</summary>
public sealed record BattleEffectHitDefinition
{
    /// <summary>Texture of a kind's spark shards when it leaves none of its own.</summary>
    public required string SparkTextureId { get; init; }

    /// <summary>Spark shards per hit.</summary>
    public required IntRangeDefinition Sparks { get; init; }

    /// <summary>Seconds a spark shard lives.</summary>
    public required float SparkSeconds { get; init; }

    /// <summary>How far a shard reaches along its travel, in meters.</summary>
    public required FloatRangeDefinition SparkReachMeters { get; init; }

    /// <summary>How wide a shard is, in meters.</summary>
    public required float SparkWidthMeters { get; init; }

    /// <summary>Texture of the glow that fades at the impact.</summary>
    public required string GlowTextureId { get; init; }

    /// <summary>The color of the glow at the impact. Alpha is peak opacity.</summary>
    public required ColorDefinition GlowColor { get; init; }

    /// <summary>Diameter of the glow, in meters.</summary>
    public required FloatRangeDefinition GlowSizeMeters { get; init; }

    /// <summary>Seconds the glow lives.</summary>
    public required float GlowSeconds { get; init; }

    /// <summary>The damage a hit keeps all its sparks at.</summary>
    public required float DamageForFull { get; init; }

    /// <summary>The cues a hit sounds with.</summary>
    public required string[] CueIds { get; init; }

    /// <summary>The cues a hit at or above <see cref="HeavyDamage"/> sounds with instead.</summary>
    public string[] HeavyCueIds { get; set; } = [];

    /// <summary>The damage at or above which the hit sounds <see cref="HeavyCueIds"/>. Unused when <see cref="HeavyCueIds"/> is empty.</summary>
    public float HeavyDamage { get; init; }

    /// <summary>The flare at the strike itself. Absent when unset.</summary>
    public BattleEffectHitFlashDefinition? Flash { get; set; }

    /// <summary>The burn the strike leaves on the armor. Absent when unset.</summary>
    public BattleEffectHitScorchDefinition? Scorch { get; set; }

    /// <summary>What a projectile kind sparks when it lands. At most eight, one per kind.</summary>
    public BattleEffectHitKindDefinition[] Kinds { get; set; } = [];

    /// <summary>The vents the generic shards come from.</summary>
    public BattleEffectHitPartDefinition[] Vents { get; set; } = [];

    /// <summary>The kind's own effects, or null when none are set for it.</summary>
    /// <param name="kind">The kind that struck.</param>
    public BattleEffectHitKindDefinition? Kind(ProjectileKind kind)
    {
        // Validate rejects a kind named twice, so the first match is the only one; an empty Kinds
        // gives null.
        foreach (BattleEffectHitKindDefinition candidate in Kinds)
        {
            if (candidate.Kind == kind)
            {
                return candidate;
            }
        }
        return null;
    }

    /// <summary>Every texture the effect can draw, for loading up front.</summary>
    internal IEnumerable<string> Textures()
    {
        List<string> textures = [SparkTextureId, GlowTextureId];
        // With no scorch the null-coalescing empty array adds nothing instead of failing.
        textures.AddRange(Scorch?.TextureIds ?? []);
        textures.AddRange(Scorch?.HeatTextureIds ?? []);
        // Shards come both from each kind's parts and from the shared vents, so both feed the
        // preload list; a texture named twice stays listed twice.
        textures.AddRange(Kinds.SelectMany(kind => kind.Parts).Concat(Vents).SelectMany(part => part.TextureIds));
        // Callers get a read-only view, so the list built here cannot be changed through the
        // result.
        return textures.AsReadOnly();
    }

    /// <summary>The cues a hit of the given damage sounds with: the heavy mix when one is named and the damage reaches it, otherwise the default.</summary>
    /// <param name="damage">The hit's damage.</param>
    public string[] Cues(float damage) =>
        HeavyCueIds.Length > 0 && damage >= HeavyDamage ? HeavyCueIds : CueIds;

    internal void Validate(ContentCatalog content, string source, HashSet<string> cues)
    {
        BattleEffectRules.Texture(content, SparkTextureId, source, "hits.sparkTextureId");
        BattleEffectRules.Range(Sparks, 0, 64, source, "hits.sparks");
        BattleEffectRules.Number(SparkSeconds, 0.05f, 10f, source, "hits.sparkSeconds");
        BattleEffectRules.Range(SparkReachMeters, 0f, 5000f, source, "hits.sparkReachMeters");
        BattleEffectRules.Number(SparkWidthMeters, 0f, 200f, source, "hits.sparkWidthMeters");
        BattleEffectRules.Texture(content, GlowTextureId, source, "hits.glowTextureId");
        BattleEffectRules.Color(GlowColor, 8f, source, "hits.glowColor");
        BattleEffectRules.Range(GlowSizeMeters, 0f, 5000f, source, "hits.glowSizeMeters");
        BattleEffectRules.Number(GlowSeconds, 0.05f, 30f, source, "hits.glowSeconds");
        // A floor above zero keeps DamageForFull usable as a divisor when scaling sparks by
        // damage.
        BattleEffectRules.Number(DamageForFull, 0.001f, 1e6f, source, "hits.damageForFull");
        BattleEffectRules.Cues(CueIds, cues, 0, source, "hits.cueIds");
        BattleEffectRules.Cues(HeavyCueIds, cues, 0, source, "hits.heavyCueIds");
        // The threshold is only checked when heavy cues exist, matching how Cues ignores it
        // otherwise.
        if (HeavyCueIds.Length > 0)
        {
            BattleEffectRules.Number(HeavyDamage, 0.001f, 1e6f, source, "hits.heavyDamage");
        }
        // Flash and scorch are optional and are only checked when present.
        Flash?.Validate(source);
        Scorch?.Validate(content, source);
        // Null is checked here because the setter accepts whatever the loaded content holds.
        if (Kinds is null || Kinds.Length > 8)
        {
            throw new InvalidDataException($"{source}: effects 'hits.kinds' needs 0 to 8 kinds.");
        }
        // Each kind is checked before duplicates are counted, so an undefined kind fails with its
        // own message first.
        foreach (BattleEffectHitKindDefinition kind in Kinds)
        {
            kind.Validate(content, source);
        }
        // Distinct on the enum values finds a repeat: three entries with two different kinds give
        // 2 against 3.
        if (Kinds.Select(kind => kind.Kind).Distinct().Count() != Kinds.Length)
        {
            throw new InvalidDataException($"{source}: effects 'hits.kinds' names a kind twice.");
        }
        BattleEffectHitPartDefinition.ValidateAll(content, Vents, source, "hits.vents");
    }
}

/// <summary>What one projectile kind sparks when it lands.</summary>
public sealed record BattleEffectHitKindDefinition
{
    /// <summary>The kind whose pack these are.</summary>
    public required ProjectileKind Kind { get; init; }

    /// <summary>How many of the hit's generic shards this kind sparks; 1 leaves the count alone, 2 doubles it.</summary>
    public required float SparkShare { get; init; }

    /// <summary>What the kind sparks.</summary>
    public required BattleEffectHitPartDefinition[] Parts { get; init; }

    internal void Validate(ContentCatalog content, string source)
    {
        // The prefix uses the enum's name, or its number for an undefined value, so the message
        // still points at the entry.
        string prefix = $"hits.kinds.{Kind}";
        // Enum.IsDefined rejects numeric values that name no ProjectileKind, which the enum type
        // alone lets through.
        if (!Enum.IsDefined(Kind))
        {
            throw new InvalidDataException($"{source}: effects hits kinds need a known kind.");
        }
        // A share of 0 lets a kind spark no generic shards; 8 is the upper limit.
        BattleEffectRules.Number(SparkShare, 0f, 8f, source, $"{prefix}.sparkShare");
        BattleEffectHitPartDefinition.ValidateAll(content, Parts, source, $"{prefix}.parts");
    }
}
