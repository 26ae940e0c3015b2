/*
 * Describes how one kind of battle projectile looks and sounds: shot, glow, muzzle, trail, impact,
 * spark, smoke, missile model and flame visuals, plus their sizes, timings and sound cue lists.
 * HitSeconds works out how long the hit effects last, counting only the parts that are present.
 * Textures collects every texture ID the look names, including those of the nested missile, impact
 * burst and flak definitions. Validate checks each field against a content catalog and the sets of
 * known sheet and cue IDs. The checks written here throw InvalidDataException with the source and
 * a dotted field path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Engine.Files;

namespace Game.Content;

/// <summary>
/// Properties with set accessors and defaults can be changed after construction, while the required
/// ones must be given when the record is created.
/// </summary>
public sealed record BattleEffectProjectileDefinition
{
	/// <summary>
	/// Null is allowed and makes Validate use the kind name in its paths, but an empty string is
	/// rejected.
	/// </summary>
	public string? Id { get; init; }
	public required ProjectileKind Kind { get; init; }
	public required string ShotTextureId { get; init; }
	public string[] ShotTextureIds { get; set; } = Array.Empty<string>();
	public float FramesPerSecond { get; init; }
	public float Tint { get; set; } = 1f;
	public string? GlowTextureId { get; init; }
	public string? MuzzleTextureId { get; init; }
	public string? MuzzleJetTextureId { get; init; }
	public float MuzzleJetLength { get; set; } = 6f;
	public string? TrailTextureId { get; init; }
	public string[] TrailTextureIds { get; set; } = Array.Empty<string>();
	public string? ImpactSheetId { get; init; }
	public string[] ImpactSheetIds { get; set; } = Array.Empty<string>();
	public string[] ImpactTextureIds { get; set; } = Array.Empty<string>();
	/// <summary>
	/// ImpactSeconds, SparkSeconds and SmokeSeconds count toward HitSeconds only when the matching
	/// impact, spark or smoke texture is present.
	/// </summary>
	public float ImpactSeconds { get; set; } = .400f;
	public string? SparkTextureId { get; init; }
	public IntRangeDefinition? Sparks { get; init; }
	public float SparkSeconds { get; set; } = .350f;
	public float SparkLength { get; set; } = 3f;
	public float SparkSpeed { get; set; } = 40f;
	public string? SmokeTextureId { get; init; }
	public float SmokeSeconds { get; set; } = 1.200f;
	public float SmokeSize { get; set; } = 1.5f;
	public string[] ModelIds { get; set; } = Array.Empty<string>();
	public float ModelSize { get; set; } = 5f;
	public string? FlameTextureId { get; init; }
	public float FlameLength { get; set; } = 6f;
	public float FlameWidth { get; set; } = 1.5f;
	public int FlamePuffs { get; set; } = 16;
	public float FlameFlow { get; set; } = 4f;
	/// <summary>
	/// Validate passes 16 to the colour check for this default colour, the same figure used as the
	/// upper bound for Brightness.
	/// </summary>
	public ColorDefinition FlameColor { get; set; } = new(1f, .900f, .750f);
	public required float Width { get; init; }
	public required float GlowWidth { get; init; }
	public required float LengthSeconds { get; init; }
	public required float MinimumPixels { get; init; }
	public float FarBrightness { get; set; } = .200f;
	public required float Brightness { get; init; }
	public required float MuzzleSize { get; init; }
	public required float MuzzleSeconds { get; init; }
	public required float ImpactSize { get; init; }
	public required float TrailSeconds { get; init; }
	public required float TrailWidth { get; init; }
	public required float Flicker { get; init; }
	public required float Curve { get; init; }
	public BattleEffectBurstDefinition? ImpactBurst { get; init; }
	public required float ImpactBurstScale { get; init; }
	public float NearMissShare { get; set; }
	public BattleEffectFlakDefinition? Flak { get; init; }
	public BattleEffectMissileDefinition? Missile { get; init; }
	public required string[] FireCueIds { get; init; }
	public required string[] ImpactCueIds { get; init; }

	/// <summary>
	/// Takes the largest duration among the parts that exist. For example, with no missile, no
	/// impact textures, and both spark and smoke textures set, the defaults give max(max(0, 0),
	/// max(0.35, 1.2)) = 1.2 seconds.
	/// </summary>
	public float HitSeconds => MathF.Max(MathF.Max(Missile?.ImpactJetSeconds ?? 0f,
		ImpactTextureIds.Length == 0 ? 0f : ImpactSeconds),
		MathF.Max(SparkTextureId is null ? 0f : SparkSeconds,
		SmokeTextureId is null ? 0f : SmokeSeconds));

	internal IEnumerable<string> Textures()
	{
		// Optional IDs are added even when absent, so the sequence can hold null entries.
		var textures = new List<string> { ShotTextureId };
		textures.AddRange(ShotTextureIds);
		textures.Add(GlowTextureId);
		textures.Add(MuzzleTextureId);
		textures.Add(MuzzleJetTextureId);
		textures.Add(TrailTextureId);
		textures.AddRange(TrailTextureIds);
		// Impact sheet IDs are not gathered here; Validate checks them against the known sheet set
		// instead.
		textures.AddRange(ImpactTextureIds);
		textures.Add(SparkTextureId);
		textures.Add(SmokeTextureId);
		textures.Add(FlameTextureId);
		// The read-only wrapper stops callers from casting the result back to a list and adding to
		// it. Concat is lazy, so the nested lists are read only when the result is enumerated.
		IEnumerable<string> result = textures.AsReadOnly();
		if (Missile is not null)
			result = result.Concat(Missile.TrailPuffTextureIds);
		if (ImpactBurst is not null)
			result = result.Concat(ImpactBurst.Textures());
		if (Flak is not null)
			result = result.Concat(Flak.Burst.Textures());
		return result;
	}

	internal void Validate(ContentCatalog content, string source, HashSet<string> sheets, HashSet<string> cues)
	{
		// The path prefix is built before the kind check. With no Id and Kind Flak it becomes
		// "projectiles.Flak", and for an undefined kind the number appears instead of a name.
		var prefix = $"projectiles.{Id ?? Kind.ToString()}";
		// Catches numeric values cast into ProjectileKind that match no named member.
		if (!Enum.IsDefined(Kind))
			throw new InvalidDataException($"{source}: effects projectiles need a known kind.");
		if (Id is "")
			throw new InvalidDataException($"{source}: effects projectiles need a look ID that is not empty, or no ID.");
		BattleEffectRules.Texture(content, ShotTextureId, source, $"{prefix}.shotTextureId");
		BattleEffectRules.Textures(content, ShotTextureIds, 0, 16, source, $"{prefix}.shotTextureIds");
		BattleEffectRules.Number(FramesPerSecond, 0f, 60f, source, $"{prefix}.framesPerSecond");
		BattleEffectRules.Number(Tint, 0f, 1f, source, $"{prefix}.tint");
		BattleEffectRules.OptionalTexture(content, GlowTextureId, source, $"{prefix}.glowTextureId");
		BattleEffectRules.OptionalTexture(content, MuzzleTextureId, source, $"{prefix}.muzzleTextureId");
		BattleEffectRules.OptionalTexture(content, MuzzleJetTextureId, source, $"{prefix}.muzzleJetTextureId");
		BattleEffectRules.Number(MuzzleJetLength, 0f, 100f, source, $"{prefix}.muzzleJetLength");
		BattleEffectRules.OptionalTexture(content, TrailTextureId, source, $"{prefix}.trailTextureId");
		BattleEffectRules.Textures(content, TrailTextureIds, 0, 16, source, $"{prefix}.trailTextureIds");
		// A list of trail textures is accepted only if the single trail texture is also set.
		if (TrailTextureIds.Length > 0 && TrailTextureId is null)
			throw new InvalidDataException($"{source}: effects '{prefix}.trailTextureIds' needs a trailTextureId first.");
		// The single impact sheet, when present, goes through the same sheet-list check as
		// ImpactSheetIds by being wrapped in a one-element array.
		if (ImpactSheetId is not null)
			BattleEffectRules.Sheets([ImpactSheetId], sheets, 1, source, $"{prefix}.impactSheetId");
		BattleEffectRules.Sheets(ImpactSheetIds, sheets, 0, source, $"{prefix}.impactSheetIds");
		BattleEffectRules.Textures(content, ImpactTextureIds, 0, 6, source, $"{prefix}.impactTextureIds");
		BattleEffectRules.Number(ImpactSeconds, .050f, 5f, source, $"{prefix}.impactSeconds");
		// Spark settings are checked only when a spark texture is set. Otherwise they go
		// unchecked, and HitSeconds ignores SparkSeconds as well.
		if (SparkTextureId is not null)
		{
			BattleEffectRules.Texture(content, SparkTextureId, source, $"{prefix}.sparkTextureId");
			BattleEffectRules.Range(Sparks, 0, 32, source, $"{prefix}.sparks");
			BattleEffectRules.Number(SparkSeconds, .050f, 5f, source, $"{prefix}.sparkSeconds");
			BattleEffectRules.Number(SparkLength, .100f, 100f, source, $"{prefix}.sparkLength");
			BattleEffectRules.Number(SparkSpeed, 0f, 2000f, source, $"{prefix}.sparkSpeed");
		}
		// Unlike the spark settings, smoke durations and sizes are range-checked even when no
		// smoke texture is set.
		BattleEffectRules.OptionalTexture(content, SmokeTextureId, source, $"{prefix}.smokeTextureId");
		BattleEffectRules.Number(SmokeSeconds, .100f, 10f, source, $"{prefix}.smokeSeconds");
		BattleEffectRules.Number(SmokeSize, 0f, 20f, source, $"{prefix}.smokeSize");
		// Models are allowed only on missile looks, at most eight, and each ID is looked up in the
		// catalog's models with a description of where it came from.
		if (ModelIds.Length > 0 && Kind != ProjectileKind.Missile)
			throw new InvalidDataException($"{source}: effects '{prefix}.modelIds' is only for a missile look.");
		if (ModelIds.Length > 8)
			throw new InvalidDataException($"{source}: effects '{prefix}.modelIds' needs 0 to 8 model IDs.");
		foreach (var id in ModelIds)
			content.Models.Find(id, $"{source} effects {prefix}.modelIds");
		BattleEffectRules.Number(ModelSize, .100f, 100f, source, $"{prefix}.modelSize");
		// The flame texture is restricted to missile looks, but the flame numbers below are still
		// range-checked for every kind.
		if (FlameTextureId is not null && Kind != ProjectileKind.Missile)
			throw new InvalidDataException($"{source}: effects '{prefix}.flameTextureId' is only for a missile look.");
		BattleEffectRules.OptionalTexture(content, FlameTextureId, source, $"{prefix}.flameTextureId");
		BattleEffectRules.Number(FlameLength, 0f, 100f, source, $"{prefix}.flameLength");
		BattleEffectRules.Number(FlameWidth, 0f, 50f, source, $"{prefix}.flameWidth");
		BattleEffectRules.Whole(FlamePuffs, 1, 32, source, $"{prefix}.flamePuffs");
		BattleEffectRules.Number(FlameFlow, 0f, 20f, source, $"{prefix}.flameFlow");
		BattleEffectRules.Color(FlameColor, 16f, source, $"{prefix}.flameColor");
		BattleEffectRules.Number(Width, .050f, 20f, source, $"{prefix}.width");
		BattleEffectRules.Number(GlowWidth, 0f, 20f, source, $"{prefix}.glowWidth");
		BattleEffectRules.Number(LengthSeconds, 0f, 2f, source, $"{prefix}.lengthSeconds");
		BattleEffectRules.Number(MinimumPixels, 0f, 16f, source, $"{prefix}.minimumPixels");
		BattleEffectRules.Number(FarBrightness, 0f, 1f, source, $"{prefix}.farBrightness");
		BattleEffectRules.Number(Brightness, 0f, 16f, source, $"{prefix}.brightness");
		BattleEffectRules.Number(MuzzleSize, 0f, 400f, source, $"{prefix}.muzzleSize");
		BattleEffectRules.Number(MuzzleSeconds, 0f, 2f, source, $"{prefix}.muzzleSeconds");
		BattleEffectRules.Number(ImpactSize, 0f, 800f, source, $"{prefix}.impactSize");
		BattleEffectRules.Number(TrailSeconds, 0f, 30f, source, $"{prefix}.trailSeconds");
		BattleEffectRules.Number(TrailWidth, 0f, 50f, source, $"{prefix}.trailWidth");
		BattleEffectRules.Number(Flicker, 0f, 1f, source, $"{prefix}.flicker");
		BattleEffectRules.Number(Curve, 0f, 1f, source, $"{prefix}.curve");
		BattleEffectRules.Number(ImpactBurstScale, 0f, 10f, source, $"{prefix}.impactBurstScale");
		BattleEffectRules.Number(NearMissShare, 0f, 2f, source, $"{prefix}.nearMissShare");
		// Each nested definition gets its own dotted path under this projectile's prefix.
		ImpactBurst?.Validate(content, source, $"{prefix}.impactBurst", sheets);
		// A flak kind must carry flak settings, but a flak object on another kind is still
		// validated below.
		if (Kind == ProjectileKind.Flak && Flak is null)
			throw new InvalidDataException($"{source}: effects '{prefix}' needs a flak object with the shell cluster.");
		Flak?.Validate(content, source, $"{prefix}.flak", sheets, cues);
		// A missile kind must carry missile settings. The missile definition gets the bare prefix,
		// not a ".missile" path.
		if (Kind == ProjectileKind.Missile && Missile is null)
			throw new InvalidDataException($"{source}: effects '{prefix}' needs missile exhaust and wake settings.");
		Missile?.Validate(content, source, prefix);
		// The cue lists are checked last, so any field error above is reported before a cue error.
		BattleEffectRules.Cues(FireCueIds, cues, 1, source, $"{prefix}.fireCueIds");
		BattleEffectRules.Cues(ImpactCueIds, cues, 0, source, $"{prefix}.impactCueIds");
	}
}
