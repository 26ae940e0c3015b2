/*
 * For every campaign with a siege block under battleSites, checks the siege's numeric ranges, then
 * cross-checks it against the clash block, the texture catalog and the campaign's audio cues. The
 * first failure throws InvalidDataException, and the message starts with the entry's source path.
 * A siege needs a clash block because it reuses that block's weapons and sheets, and its burst is
 * passed on to CampaignClashRules.ValidateBurst. Nothing is changed; the method only reads and
 * throws.
 */
namespace Game.Content;

using System;
using System.IO;
using System.Linq;

/// <summary>Checks non-breaking bombardment pacing, guard footprint, weapons, bursts and impact effects.</summary>
internal static class CampaignSiegeRules
{
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.Campaigns.Entries)
        {
            // The null-conditional skips campaigns that have no battleSites as well as those with
            // no siege, so only present sieges are checked.
            var siege = entry.Definition.BattleSites?.Siege;
            if (siege is null) continue;
            var source = entry.Source + " battleSites.siege";
            // The null-forgiving operator holds because a non-null siege could only come from a
            // non-null BattleSites.
            var clash = entry.Definition.BattleSites!.Clash
                ?? throw new InvalidDataException(source + ": the siege fires the weapons of battleSites.clash. Add a clash block or remove the siege block.");
            // Each nested setting checks itself through its own Validate, given its name and two
            // bounds; fires and fireSmoke take 0 as the lower bound, the others 1.
            siege.StreamRounds.Validate(source, "streamRounds", 1, 32);
            siege.FlakPuffs.Validate(source, "flakPuffs", 1, 8);
            siege.Fires.Validate(source, "fires", 0, 16);
            siege.FirePuffs.Validate(source, "firePuffs", 1, 16);
            siege.FireSmoke.Validate(source, "fireSmoke", 0, 8);
            // Bounds in these patterns are inclusive, and the "<= 0" forms exclude zero: flakSize
            // 0 fails and 0.5 passes. Enum.IsDefined rejects batteryKind numbers that match no
            // declared member.
            if (siege.Volleys is < 1 or > 64 || siege.CycleScale is < 0.5f or > 5
                || siege.HeldIntensity is < 0 or > 1 || siege.MinimumIntensity is < 0 or > 1
                || siege.GuardTargetShare is < 0 or > 1 || siege.Opacity is < 0 or > 1
                || siege.MinimumPixels < 0 || !Enum.IsDefined(siege.BatteryKind)
                || siege.BatteryGuns is < 0 or > 16
                || siege.StreamSpread is < 0 or > 0.5f || siege.FlakShare is < 0 or > 1
                || siege.FlakSize is <= 0 or > 0.5f || siege.FlakSeconds is < 0.1f or > 5
                || siege.BatteryHeight is < 0 or > 1)
            {
                throw new InvalidDataException(source + ": use volleys 1–64, cycleScale 0.5–5, heldIntensity, minimumIntensity, guardTargetShare and opacity 0–1, minimumPixels of 0 or more, a known batteryKind, batteryGuns 0–16, streamSpread 0–0.5, flakShare 0–1, flakSize above 0 to 0.5, flakSeconds 0.1–5 and batteryHeight 0–1.");
            }
            // For each minimum and maximum pair, the lower limit is checked on the minimum and the
            // upper limit on the maximum, with maximum not below minimum: fire seconds 0.2 and 10
            // pass, while 3 and 2 fail.
            if (siege.ImpactSpread is <= 0 or > 1 || siege.ImpactSize is <= 0 or > 1
                || siege.BlastChance is < 0 or > 1 || siege.BlastSize is <= 0 or > 2
                || siege.StarbaseHitRadius is <= 0 or > 1
                || siege.FireSize is <= 0 or > 1
                || siege.MinimumFireSeconds < 0.2f || siege.MaximumFireSeconds < siege.MinimumFireSeconds
                || siege.MaximumFireSeconds > 10
                || siege.MinimumBurnSeconds < 1 || siege.MaximumBurnSeconds < siege.MinimumBurnSeconds
                || siege.MaximumBurnSeconds > 120
                || siege.FireOpacity is < 0 or > 1
                || siege.SmokeSeconds is < 1 or > 60 || siege.SmokeOpacity is < 0 or > 1
                || siege.FireLightGain is < 0 or > 20
                || siege.FireLightReach is <= 0 or > 50)
            {
                throw new InvalidDataException(source + ": use impactSpread above 0 to 1, impactSize above 0 to 1, blastChance 0–1, blastSize above 0 to 2, starbaseHitRadius above 0 to 1, fireSize above 0 to 1, fire seconds 0.2–10 and burn seconds 1–120 with minimum not above maximum, fireOpacity 0–1, smokeSeconds 1–60, smokeOpacity 0–1, fireLightGain 0–20 and fireLightReach above 0 to 50.");
            }
            // Guard orbit radii and orbit seconds follow the same pair rule; a minimum orbit of 1
            // with a maximum of 6 passes.
            if (siege.GuardShipsPerDoubling is <= 0 or > 8 || siege.MaximumSquadronShips is < 1 or > 8
                || siege.MaximumGuardShips is < 1 or > 48 || siege.GuardSpacing is <= 0 or > 10
                || siege.MinimumGuardOrbit < 1 || siege.MaximumGuardOrbit < siege.MinimumGuardOrbit
                || siege.MaximumGuardOrbit > 6
                || siege.GuardOrbitTiltDegrees is < 0 or > 45
                || siege.MinimumGuardOrbitSeconds < 5 || siege.MaximumGuardOrbitSeconds < siege.MinimumGuardOrbitSeconds
                || siege.MaximumGuardOrbitSeconds > 600)
            {
                throw new InvalidDataException(source + ": use guardShipsPerDoubling above 0 to 8, maximumSquadronShips 1–8, maximumGuardShips 1–48, guardSpacing above 0 to 10, guard orbit 1–6 body radii, guardOrbitTiltDegrees 0–45 and guard orbit seconds 5–600, each minimum not above its maximum.");
            }
            // The battery fires clash weapons, so batteryKind must match the Kind of at least one
            // weapon in battleSites.clash.
            if (!clash.Weapons.Any(weapon => weapon.Kind == siege.BatteryKind))
                throw new InvalidDataException($"{source}.batteryKind: battleSites.clash has no weapon of kind '{siege.BatteryKind}'.");
            // The "is not" property pattern also rejects a null array, so one test covers both a
            // missing list and a wrong count.
            if (siege.BurstSheetIds is not { Length: >= 1 and <= 8 })
                throw new InvalidDataException(source + ".burstSheetIds: use 1–8 sheet IDs of battleSites.clash.sheets.");
            // Sheet IDs are compared with string ==, which is ordinal and case-sensitive;
            // duplicate IDs in the list are not rejected.
            foreach (var id in siege.BurstSheetIds)
                if (!clash.Sheets.Any(sheet => sheet.Id == id))
                    throw new InvalidDataException(source + ".burstSheetIds: sheet '" + id + "' does not exist.");
            if (siege.Burst is null)
                throw new InvalidDataException(source + ": add a burst block.");
            CampaignClashRules.ValidateBurst(content, siege.Burst, source);
            if (siege.FireTextureIds is not { Length: >= 1 and <= 4 })
                throw new InvalidDataException(source + ".fireTextureIds: use 1–4 single fire images.");
            // The Find result is discarded; the call is there only to look up each fire texture
            // ID.
            foreach (var id in siege.FireTextureIds)
                content.Textures.Find(id, source + " fireTextureIds");
            // Both lists must be non-null even when the campaign has no audioId, but empty lists
            // pass.
            if (siege.BlastCueIds is null || siege.SurfaceCues is null)
                throw new InvalidDataException(source + ": blastCueIds and surfaceCues need lists.");
            // Cue names are checked only when an audioId is set; the ordinal set of cue IDs is
            // built once and used for both surface and blast cues.
            if (entry.Definition.AudioId is { } audioId)
            {
                var sounds = content.CampaignAudio.Find(audioId, source + " audioId").Definition.Cues
                    .Select(cue => cue.Id).ToHashSet(StringComparer.Ordinal);
                CampaignAudioRules.PlanetCues(content, siege.SurfaceCues, sounds, source, "surfaceCues");
                foreach (var id in siege.BlastCueIds)
                    if (!sounds.Contains(id))
                        throw new InvalidDataException(source + ".blastCueIds: audio cue '" + id + "' does not exist.");
            }
        }
    }
}
