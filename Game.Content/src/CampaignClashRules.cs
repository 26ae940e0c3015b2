/*
 * Checks every campaign entry's battle-site wreck fire and clash settings, stopping at the first
 * bad value with an InvalidDataException whose message starts with the entry's source and the
 * field path. For each entry the wreck fire is checked first, then the clash. Clash sheets are
 * gathered into an ID set before death sheets and weapons are checked against it. Referenced
 * textures, weapons and audio cues are looked up through the catalog, each with a label naming the
 * field. ValidateBurst handles the clash burst and takes the path prefix it reports under.
 */
namespace Game.Content;

/// <summary>Checks shipped campaign scenes against the game's physical limits.</summary>
internal static class CampaignClashRules
{
    internal static void Validate(ContentCatalog content)
    {
        // Entries are checked one after another, so a later entry is never reached once an earlier
        // one throws.
        foreach (var entry in content.Campaigns.Entries)
        {
            // A missing BattleSites or WreckFire skips these checks, and the clash checks below
            // still run.
            var wreck = entry.Definition.BattleSites?.WreckFire;
            if (wreck is not null)
            {
                var source = entry.Source + " battleSites.wreckFire";
                // Each particle group gets the path prefix, its field name and two numeric limits.
                wreck.Flames.Validate(source, "flames", 1, 16);
                wreck.Embers.Validate(source, "embers", 0, 48);
                BattleEffectRules.Number(wreck.SecondaryChance, 0, 1, source, "secondaryChance");
                BattleEffectRules.Range(wreck.SecondaryIntervalSeconds, 5, 120, source, "secondaryIntervalSeconds");
                BattleEffectRules.Number(wreck.SecondarySeconds, .1f, 5, source, "secondarySeconds");
                // The `is not { Length: ... }` pattern rejects a null array as well as a count
                // outside 1–4, so an empty array fails here. MinimumPixels has a lower bound only,
                // and MaximumFlameSeconds only has to be at least the minimum.
                if (wreck.FlameTextureIds is not { Length: >= 1 and <= 4 }
                    || wreck.MinimumFlameSeconds < .2f || wreck.MaximumFlameSeconds < wreck.MinimumFlameSeconds
                    || wreck.BurningShare is < 0 or > 1 || wreck.FlameSize is <= 0 or > 2
                    || wreck.EmberSeconds is < .2f or > 20 || wreck.Opacity is < 0 or > 1
                    || wreck.LightGain is < 0 or > 20 || wreck.LightReach is <= 0 or > 20
                    || wreck.MinimumPixels < 0)
                {
                    throw new InvalidDataException(source
                        + ": use 1–4 flameTextureIds, flame seconds of 0.2 or more, burningShare 0–1, flameSize above 0 to 2, emberSeconds 0.2–20, opacity 0–1, lightGain 0–20 and lightReach above 0 to 20.");
                }
                // This runs after the check above, so FlameTextureIds is known to be non-null
                // here.
                foreach (var id in wreck.FlameTextureIds) content.Textures.Find(id, source + " flameTextureIds");
                content.Textures.Find(wreck.EmberTextureId, source + " emberTextureId");
            }

            var clash = entry.Definition.BattleSites?.Clash;
            // Without a clash the rest of the loop body is skipped for this entry.
            if (clash is null) continue;
            var clashSource = entry.Source + " battleSites.clash";
            // Sheets is null-checked here so the sheet loop below can enumerate it. Paired values
            // only need maximum ≥ minimum. For example, minimum death cycle 2 and maximum 1.5 is
            // rejected, but 2 and 2 is accepted.
            if (clash.Volleys is < 1 or > 256 || clash.Deaths is < 0 or > 32
                || clash.Weapons is not { Length: >= 1 and <= 32 } || clash.Sheets is null
                || clash.MinimumDeathCycleSeconds < .5f || clash.MaximumDeathCycleSeconds < clash.MinimumDeathCycleSeconds
                || clash.DeathSize is <= 0 or > 1 || clash.StrikeHullMeters < 0
                || clash.MinimumStrikeRunSeconds < 2 || clash.MaximumStrikeRunSeconds < clash.MinimumStrikeRunSeconds
                || clash.StrikeRunWidth is < 0 or > 2 || clash.LineAdvance is < 0 or > .4f
                || clash.BroadsideDegrees is < 0 or > 90 || clash.LineEnginePower is < 0 or > 1
                || clash.ManoeuvreBlendSeconds is < .2f or > 10
                || clash.MinimumSoundPixels < 1 || clash.FullSoundPixels <= clash.MinimumSoundPixels
                || clash.MaximumSoundsPerSecond is < 1 or > 60
                || clash.PitchVariation is < 0 or > .5f || clash.GreatDeathHullMeters < 0)
            {
                throw new InvalidDataException(clashSource + ": use volleys 1–256, deaths 0–32, 1–32 weapons, death cycle seconds of 0.5 or more with minimum not above maximum, deathSize above 0 to 1, strike run seconds of 2 or more, strikeRunWidth 0–2, lineAdvance 0–0.4, broadsideDegrees 0–90, lineEnginePower 0–1, manoeuvreBlendSeconds 0.2–10, fullSoundPixels above minimumSoundPixels, maximumSoundsPerSecond 1–60 and pitchVariation 0–0.5.");
            }
            // This ordinal set of sheet IDs is filled while checking sheets. Death sheet IDs and
            // weapon impact sheet IDs are checked against it afterwards, so the order of these
            // steps matters.
            var sheets = new HashSet<string>(StringComparer.Ordinal);
            foreach (var sheet in clash.Sheets)
            {
                // Add returns false for a repeated ID, so a duplicate fails the same way as a bad
                // range. Frames may be zero but not exceed the grid. A 4×4 sheet allows up to 16
                // frames, and 17 is rejected. A non-empty TextureIds array is refused because each
                // sheet uses the single TextureId.
                if (sheet is null || string.IsNullOrEmpty(sheet.Id) || !sheets.Add(sheet.Id) || sheet.Columns is < 1 or > 16
                    || sheet.Rows is < 1 or > 16 || sheet.Frames is < 0 || sheet.Frames > sheet.Columns * sheet.Rows
                    || sheet.Seconds is < .05f or > 10 || sheet.Growth is < .1f or > 10
                    || sheet.TextureIds is { Length: > 0 })
                {
                    throw new InvalidDataException(clashSource
                        + ".sheets: use unique IDs, 1–16 columns and rows, frames within the grid, seconds 0.05–10, growth 0.1–10 and one image grid with no textureIds.");
                }
                content.Textures.Find(sheet.TextureId, clashSource + " sheet '" + sheet.Id + "' textureId");
            }
            // When the campaign has no AudioId, cues stays null and cue IDs are never matched
            // against anything. Otherwise it holds the ordinal IDs of the campaign audio's cues.
            var cues = entry.Definition.AudioId is null ? null
                : content.CampaignAudio.Find(entry.Definition.AudioId, clashSource + " audioId").Definition.Cues
                .Select(cue => cue.Id).ToHashSet(StringComparer.Ordinal);
            // The local function captures cues and clashSource. A null list always fails, but an
            // empty list passes.
            void RequireCues(string[]? key, string field)
            {
                if (key is null) throw new InvalidDataException(clashSource + "." + field + ": use a list.");
                foreach (var id in key)
                {
                    if (cues is not null && !cues.Contains(id))
                        throw new InvalidDataException($"{clashSource}.{field}: audio cue '{id}' does not exist.");
                }
            }
            foreach (var sheetId in clash.DeathSheetIds)
                if (!sheets.Contains(sheetId)) throw new InvalidDataException(clashSource + ".deathSheetIds: sheet '" + sheetId + "' does not exist.");
            // With Deaths at 0, an empty DeathSheetIds list is accepted.
            if (clash.Deaths > 0 && clash.DeathSheetIds.Length == 0)
                throw new InvalidDataException(clashSource + ": deaths need one or more deathSheetIds.");
            // The death flash texture is optional and is looked up only when set.
            if (clash.DeathFlashTextureId is { } flashId) content.Textures.Find(flashId, clashSource + " deathFlashTextureId");
            RequireCues(clash.DeathCueIds, "deathCueIds");
            RequireCues(clash.GreatDeathCueIds, "greatDeathCueIds");
            // The single bed cue is wrapped in a one-element array so the list check can be
            // reused.
            if (clash.BedCueId is { } bedCueId) RequireCues([bedCueId], "bedCueId");
            if (clash.Burst is { } burst) ValidateBurst(content, burst, clashSource);
            foreach (var weapon in clash.Weapons)
            {
                // Enum.IsDefined rejects a Kind value that names no member of the enum. The impact
                // sheet must be one of this clash's sheets. Burst counts run 1–16 with minimum ≤
                // maximum, so 3 to 2 fails.
                if (weapon is null || !Enum.IsDefined(weapon.Kind) || !sheets.Contains(weapon.ImpactSheetId) || weapon.Weight <= 0
                    || weapon.MaximumHullMeters < weapon.MinimumHullMeters || weapon.Width is <= 0 or > .5f
                    || weapon.Length is <= 0 or > 1 || weapon.ImpactSize is <= 0 or > 1
                    || weapon.MinimumBurst < 1 || weapon.MaximumBurst < weapon.MinimumBurst || weapon.MaximumBurst > 16
                    || weapon.BurstSpacingSeconds is < .01f or > 1 || weapon.MinimumFlightSeconds < .05f
                    || weapon.MaximumFlightSeconds < weapon.MinimumFlightSeconds
                    || weapon.MinimumCycleSeconds < .3f || weapon.MaximumCycleSeconds < weapon.MinimumCycleSeconds
                    || weapon.MissChance is < 0 or > 1)
                {
                    throw new InvalidDataException(clashSource + ".weapons: use a known kind and impactSheetId, weight above 0, width above 0 to 0.5, length above 0 to 1, impactSize above 0 to 1, burst 1–16, burstSpacingSeconds 0.01–1, flight seconds of 0.05 or more, cycle seconds of 0.3 or more, each minimum not above its maximum, and missChance 0–1.");
                }
                if (weapon.WeaponId is { } weaponId) content.Weapons.Find(weaponId, clashSource + " weaponId");
                // A shot texture is needed when WeaponId is absent or the kind is Missile. A mount
                // with a WeaponId and a non-missile kind may leave it out.
                if (weapon.ShotTextureId is null && (weapon.WeaponId is null || weapon.Kind == CampaignClashWeaponKind.Missile))
                    throw new InvalidDataException(clashSource + ".weapons: a secondary battery and a missile need a shotTextureId.");
                // The three texture IDs are optional, and null entries are skipped.
                foreach (var id in new[] { weapon.ShotTextureId, weapon.MuzzleTextureId, weapon.TrailTextureId })
                    if (id is not null) content.Textures.Find(id, clashSource + " weapon texture");
                RequireCues(weapon.FireCueIds, "weapons.fireCueIds");
                RequireCues(weapon.ImpactCueIds, "weapons.impactCueIds");
            }
        }
    }

    /// <summary>
    /// Source is the path prefix, and every message appends "burst" field names to it.
    /// </summary>
    internal static void ValidateBurst(ContentCatalog content, CampaignClashBurstDefinition burst, string source)
    {
        burst.Fireballs.Validate(source, "burst.fireballs", 1, 24);
        burst.Sparks.Validate(source, "burst.sparks", 0, 96);
        burst.Debris.Validate(source, "burst.debris", 0, 48);
        burst.Puffs.Validate(source, "burst.puffs", 0, 64);
        // Unlike the flame textures, PuffTextureIds may be empty, but it must be non-null and hold
        // at most 4 IDs.
        if (burst.PuffTextureIds is not { Length: <= 4 } || burst.PuffSpread is < 0 or > 4 || burst.PuffSize is <= 0 or > 2
            || burst.PuffSeconds is < .1f or > 10 || burst.PuffOpacity is < 0 or > 1)
        {
            throw new InvalidDataException(source + ".burst: use at most 4 puffTextureIds, puffSpread 0–4, puffSize above 0 to 2, puffSeconds 0.1–10 and puffOpacity 0–1.");
        }
        // The check above guarantees PuffTextureIds is non-null here.
        foreach (var id in burst.PuffTextureIds) content.Textures.Find(id, source + " burst.puffTextureIds");
        burst.Smoke.Validate(source, "burst.smoke", 0, 8);
        if (burst.FireballSpread is < 0 or > 2 || burst.Reach is <= 0 or > 10
            || burst.SparkSeconds is < .1f or > 10 || burst.DebrisSeconds is < .1f or > 20
            || burst.DebrisSize is <= 0 or > 1 || burst.RingSeconds is < .1f or > 10
            || burst.RingSize is <= 0 or > 20 || burst.SmokeSeconds is < .1f or > 30
            || burst.SmokeOpacity is < 0 or > 1 || burst.LightGain is < 0 or > 20
            || burst.LightSeconds is < .05f or > 5 || burst.LightReach is <= 0 or > 50
            || burst.MissileScale is < 0 or > 4)
        {
            throw new InvalidDataException(source + ".burst: use fireballSpread 0–2, reach above 0 to 10, seconds values inside their limits, debrisSize above 0 to 1, ringSize above 0 to 20, smokeOpacity 0–1, lightGain 0–20, lightReach above 0 to 50 and missileScale 0–4.");
        }
        // Each of these burst textures is optional, and only the ones that are set are looked up.
        foreach (var id in new[] { burst.SparkTextureId, burst.DebrisAlbedoTextureId, burst.DebrisNormalTextureId, burst.RingTextureId })
            if (id is not null) content.Textures.Find(id, source + " burst texture");
    }
}
