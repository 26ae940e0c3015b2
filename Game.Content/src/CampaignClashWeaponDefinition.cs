namespace Game.Content;

/// <summary>One weapon mount shown in a campaign battle-site clash.</summary>
/// <remarks>
/// An empty <see cref="WeaponId"/> is a secondary battery. A weapon with an ID refers to a weapon in content.
/// </remarks>
public sealed record CampaignClashWeaponDefinition
{
    /// <summary>
    /// Null here makes the mount a secondary battery, which then needs ShotTextureId.
    /// </summary>
    public string? WeaponId { get; init; }
    /// <summary>
    /// Must be a defined enum value or the clash fails to load.
    /// </summary>
    public required CampaignClashWeaponKind Kind { get; init; }

    /// <summary>Smallest hull this mount appears on.</summary>
    public float MinimumHullMeters { get; init; }
    /// <summary>Largest hull for this mount.</summary>
    public float MaximumHullMeters { get; set; } = float.MaxValue;
    /// <summary>Relative chance among mounts valid for a hull.</summary>
    public float Weight { get; set; } = 1;
    /// <summary>Required for a secondary battery and for a missile.</summary>
    public string? ShotTextureId { get; init; }
    public string? MuzzleTextureId { get; init; }
    public string? TrailTextureId { get; init; }
    /// <summary>
    /// Must name a sheet in the same clash's sheets.
    /// </summary>
    public required string ImpactSheetId { get; init; }
    public ColorDefinition Color { get; set; } = new(1, 1, 1);
    /// <summary>
    /// Width must be above 0 and at most 0.5.
    /// </summary>
    public float Width { get; set; } = .012f;
    /// <summary>
    /// Length and ImpactSize must be above 0 and at most 1.
    /// </summary>
    public float Length { get; set; } = .2f;
    public float ImpactSize { get; set; } = .06f;
    /// <summary>Inclusive bounds for the shots in one burst.</summary>
    public int MinimumBurst { get; set; } = 1;
    /// <summary>
    /// At most 16 and not below MinimumBurst, which is at least 1.
    /// </summary>
    public int MaximumBurst { get; set; } = 1;
    /// <summary>Seconds between shots of one burst.</summary>
    public float BurstSpacingSeconds { get; set; } = .08f;
    /// <summary>
    /// Flight seconds: the minimum is at least 0.05 and the maximum is not below it.
    /// </summary>
    public float MinimumFlightSeconds { get; set; } = .5f;
    public float MaximumFlightSeconds { get; set; } = .9f;
    /// <summary>Seconds from one burst to the next.</summary>
    public float MinimumCycleSeconds { get; set; } = 1.5f;
    /// <summary>
    /// The minimum cycle is at least 0.3 seconds and the maximum is not below it.
    /// </summary>
    public float MaximumCycleSeconds { get; set; } = 3;
    /// <summary>Chance of a miss, 0–1.</summary>
    public float MissChance { get; init; }
    /// <summary>Audio cue IDs from the campaign's audio set.</summary>
    public string[] FireCueIds { get; set; } = Array.Empty<string>();
    /// <summary>
    /// Null fails loading with "use a list"; an empty list passes.
    /// </summary>
    public string[] ImpactCueIds { get; set; } = Array.Empty<string>();
}
