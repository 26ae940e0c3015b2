/*
 * Holds the battle effects configuration and checks it against the rest of the content catalog.
 * Validate first rejects missing sections, then gets the cue set from the sound section and builds
 * a set of sheet IDs from the sheets. It passes both sets to the sections that refer to sheets or
 * cues, so those references are checked against what is declared here. Once the record is
 * validated, Projectile returns the unnamed entry for a kind, and the three ID methods collect
 * texture and model IDs from every section with nulls removed and duplicates merged.
 */
namespace Game.Content;

public sealed record BattleEffectsDefinition
{
    public required BattleEffectLightingDefinition Lighting  { get; init; }
    public required BattleEffectShipsDefinition Ships        { get; init; }
    public required BattleEffectMountsDefinition Mounts      { get; init; }
    public required CampaignEffectSheetDefinition[] Sheets   { get; init; }
    public required BattleEffectProjectileDefinition[] Projectiles { get; init; }
    public required BattleEffectDeathDefinition Deaths       { get; init; }
    public required BattleEffectReactorBlastDefinition ReactorBlasts { get; init; }
    public required BattleEffectShieldDefinition Shields     { get; init; }
    public required BattleEffectHitDefinition Hits           { get; init; }
    public required BattleEffectFireDefinition Fires         { get; init; }
    public required BattleEffectJumpDefinition Jumps         { get; init; }
    public required BattleEffectLaunchDefinition Launches    { get; init; }
    public required BattleEffectSoundDefinition Sound        { get; init; }
    public required BattleEffectLimitsDefinition Limits      { get; init; }
    public required BattleEffectSkyDefinition Sky            { get; init; }
    /// <summary>
    /// Heat and CraftTrails are optional: they are validated only when present, and when null they
    /// add no textures.
    /// </summary>
    public BattleEffectHeatDefinition? Heat                  { get; init; }
    public BattleEffectCraftTrailDefinition? CraftTrails     { get; init; }
    /// <summary>
    /// The setter is public and can assign null, so Validate checks this array for null even though
    /// it defaults to empty.
    /// </summary>
    public BattleEffectAbilityDefinition[] Abilities         { get; set; } = Array.Empty<BattleEffectAbilityDefinition>();

    /// <summary>The projectile entry for one kind, which must exist: the director draws a projectile of every kind.</summary>
    public BattleEffectProjectileDefinition Projectile(ProjectileKind kind)
    {
        foreach (var projectile in Projectiles)
        {
            // Only entries with a null Id are the built-in look for a kind, and named weapon looks
            // of the same kind are skipped here. After ValidateProjectiles passes, every kind has
            // exactly one such entry, so the throw below is reached only on a record that has not
            // been validated.
            if (projectile.Kind == kind && projectile.Id == null)
            {
                return projectile;
            }
        }

        throw new InvalidDataException($"Battle effects have no projectile entry for '{kind}'.");
    }

    /// <summary>
    /// Missing optional textures, such as a null EnginePlume or CraftTrails, are filtered out
    /// before merging duplicates. The comparison is ordinal, so IDs that differ only by case stay
    /// separate entries.
    /// </summary>
    public IEnumerable<string> TextureIds()
        => new[] { Lighting.Model.EnvironmentTextureId, Ships.EngineGlow.GlowTextureId, Mounts.BayTextureId, Launches.FlareTextureId, Launches.StreakTextureId,
                   Ships.HullLights.TextureId, Ships.HullLights.ThrusterTextureId, Ships.EnginePlume?.TextureId }
            .Concat(Sheets.SelectMany<CampaignEffectSheetDefinition, string?>(sheet => [sheet.TextureId, .. sheet.TextureIds ?? Array.Empty<string>()]))
            .Concat(Deaths.Textures()).Concat(ReactorBlasts.Textures()).Concat(Shields.Textures()).Concat(Hits.Textures())
            .Concat(Jumps.Textures()).Concat(Fires.Textures())
            .Concat(Projectiles.SelectMany(projectile => projectile.Textures()))
            .Concat(Heat?.Textures() ?? Array.Empty<string>())
            .Concat(new[] { CraftTrails?.TextureId })
            .Where(id => id != null).Select(id => id!).Distinct(StringComparer.Ordinal);

    /// <summary>The extra mesh models the director shares.</summary>
    public IEnumerable<string> MeshModelIds()
        => new[] { ReactorBlasts.RingModelId,
                   Shields.Emitters?.CoilModelId }
            .Concat(Jumps.Models())
            .Where(id => id != null).Select(id => id!).Distinct(StringComparer.Ordinal);

    /// <summary>Every model a projectile look can name, across every kind of shot.</summary>
    public IEnumerable<string> ShotModelIds()
        => Projectiles.SelectMany(projectile => projectile.ModelIds).Distinct(StringComparer.Ordinal);

    /// <summary>
    /// The null check must come first because every later step reads these sections without
    /// guarding them.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        if (Lighting == null || Ships == null || Mounts == null || Sheets == null || Projectiles == null
            || Deaths == null || ReactorBlasts == null || Shields == null || Hits == null || Fires == null
            || Jumps == null || Launches == null || Sound == null || Limits == null || Sky == null)
        {
            throw new InvalidDataException($"{source}: effects need lighting, ships, mounts, sheets, projectiles, deaths, reactorBlasts, shields, hits, fires, jumps, launches, sound, limits and sky.");
        }

        // Sound is validated before everything else because its cue set is handed to most of the
        // section checks below.
        var cues = Sound.Validate(source);
        var sheets = new HashSet<string>(StringComparer.Ordinal);
        // The sheet count must be from 1 to 48. This runs before the loop, so an oversized array
        // fails before any sheet is inspected.
        if (Sheets.Length is < 1 or > 48)
        {
            throw new InvalidDataException($"{source}: effects 'sheets' needs 1 to 48 sheets.");
        }

        foreach (var sheet in Sheets)
        {
            // Frames may be zero, but it cannot exceed the grid. For example, 4 columns and 3 rows
            // allow up to 12 frames, and 13 fails. A duplicate ID fails because HashSet.Add
            // returns false. The null test short-circuits before sheet.Id is read.
            if (sheet == null || string.IsNullOrEmpty(sheet.Id) || !sheets.Add(sheet.Id) || sheet.Columns is < 1 or > 16 || sheet.Rows is < 1 or > 16
                || sheet.Frames < 0 || sheet.Frames > sheet.Columns * sheet.Rows || sheet.Seconds is < 0.05f or > 10f || sheet.Growth is < 0.1f or > 10f)
            {
                throw new InvalidDataException($"{source}: effects 'sheets' need unique IDs, 1 to 16 columns and rows, frames within the grid, seconds 0.05 to 10 and growth 0.1 to 10.");
            }

            // The main textureId is always checked. The extra textureIds list is optional and,
            // when given, is checked with the bounds 0 and 32.
            BattleEffectRules.Texture(content, sheet.TextureId, source, $"sheets.{sheet.Id}.textureId");
            if (sheet.TextureIds != null)
            {
                BattleEffectRules.Textures(content, sheet.TextureIds, 0, 32, source, $"sheets.{sheet.Id}.textureIds");
            }
        }

        Lighting.Validate(content, source);
        Ships.Validate(content, source);
        Mounts.Validate(content, source);
        // This runs only after the sheet loop, so the projectile, death and fire checks see the
        // complete set of sheet IDs.
        ValidateProjectiles(content, source, sheets, cues);
        Deaths.Validate(content, source, sheets, cues);
        ReactorBlasts.Validate(content, source, cues);
        Shields.Validate(content, source, cues);
        Hits.Validate(content, source, cues);
        Fires.Validate(content, source, sheets, cues);
        Jumps.Validate(content, source, cues);
        Launches.Validate(content, source, cues);
        Limits.Validate(source);
        Sky.Validate(source);
        Heat?.Validate(content, source);
        CraftTrails?.Validate(content, source);
        if (Abilities == null || Abilities.Length > 32)
        {
            throw new InvalidDataException($"{source}: effects 'abilities' needs up to 32 entries.");
        }

        var abilityIds = new HashSet<string>(StringComparer.Ordinal);
        foreach (var ability in Abilities)
        {
            // A null AbilityId is counted as an empty string. That allows at most one entry
            // without an ID, and any repeated ID fails.
            if (ability == null || !abilityIds.Add(ability.AbilityId ?? ""))
            {
                throw new InvalidDataException($"{source}: effects 'abilities' needs one entry for each ability at most.");
            }

            ability.Validate(content, source, cues);
        }
    }

    /// <summary>One look of each kind of shot is the built-in one, and the rest are named by weapons.</summary>
    private void ValidateProjectiles(ContentCatalog content, string source, HashSet<string> sheets, HashSet<string> cues)
    {
        if (Projectiles.Length > 64)
        {
            throw new InvalidDataException($"{source}: effects 'projectiles' needs 64 entries or fewer.");
        }

        var kinds = new HashSet<ProjectileKind>();
        var ids = new Dictionary<string, ProjectileKind>(StringComparer.Ordinal);
        foreach (var projectile in Projectiles)
        {
            if (projectile == null)
            {
                throw new InvalidDataException($"{source}: effects 'projectiles' has an empty entry.");
            }

            // Unnamed entries are deduplicated by kind, and named entries by ID across all kinds.
            // Each ID keeps its kind so the weapon check below can compare against it.
            if (projectile.Id == null ? !kinds.Add(projectile.Kind) : !ids.TryAdd(projectile.Id, projectile.Kind))
            {
                throw new InvalidDataException($"{source}: effects 'projectiles' needs one entry with no ID for each kind of shot and unique look IDs.");
            }

            projectile.Validate(content, source, sheets, cues);
        }

        // Every value of the enum must have an unnamed entry. This is the guarantee that
        // Projectile relies on.
        foreach (var kind in Enum.GetValues<ProjectileKind>())
        {
            if (!kinds.Contains(kind))
            {
                throw new InvalidDataException($"{source}: effects 'projectiles' needs an entry with no ID for '{kind}'.");
            }
        }

        // This step cross-checks the weapon catalog, so the weapons must already be loaded into
        // content before Validate runs.
        foreach (var weaponEntry in content.Weapons.Entries)
        {
            var weapon = weaponEntry.Definition;
            // A null EffectLookIds array is rejected rather than treated as empty. An empty array
            // passes and means the weapon uses only the built-in look.
            if (weapon.EffectLookIds == null || weapon.EffectLookIds.Length > 8)
            {
                throw new InvalidDataException($"{weaponEntry.Source} ['{weapon.Id}']: effectLookIds needs 0 to 8 look IDs.");
            }

            foreach (var id in weapon.EffectLookIds)
            {
                // The null test comes first because Dictionary.TryGetValue throws on a null key. A
                // look declared under another kind fails even if its ID exists. For example, a
                // weapon whose Projectile is kind A cannot name a look registered under kind B.
                if (id == null || !ids.TryGetValue(id, out var kind) || kind != weapon.Projectile)
                {
                    throw new InvalidDataException($"{weaponEntry.Source} ['{weapon.Id}']: effectLookIds names '{id}', which is not a '{weapon.Projectile}' look in {source} effects projectiles.");
                }
            }
        }
    }
}
