/*
 * Defines three immutable configuration records for battle effects: fire vent puffs and glints,
 * weapon sound volume, and wreck clean-up timing. Each record's Validate checks every property
 * against fixed bounds through BattleEffectRules, passing the caller's source and a dotted key
 * path. Volume and Seconds then derive runtime values from those properties.
 */
namespace Game.Content;

public sealed record BattleEffectVentDefinition
{
	public required float Share { get; init; }
	public required IntRangeDefinition Puffs { get; init; }
	public required float PuffSeconds { get; init; }
	public required float Reach { get; init; }
	public required float Size { get; init; }
	public required float Opacity { get; init; }
	public required ColorDefinition Color { get; init; }
	public required IntRangeDefinition Glints { get; init; }
	public required FloatRangeDefinition GustSeconds { get; init; }

	internal void Validate(string source)
	{
		// Share and Opacity are held to fractions from 0 to 1, while PuffSeconds and Size have
		// small positive floors rather than zero.
		BattleEffectRules.Number(Share, 0, 1, source, "fires.vents.share");
		BattleEffectRules.Range(Puffs, 0, 32, source, "fires.vents.puffs");
		BattleEffectRules.Number(PuffSeconds, 0.1f, 20, source, "fires.vents.puffSeconds");
		BattleEffectRules.Number(Reach, 0, 60, source, "fires.vents.reach");
		BattleEffectRules.Number(Size, 0.05f, 20, source, "fires.vents.size");
		BattleEffectRules.Number(Opacity, 0, 1, source, "fires.vents.opacity");
		BattleEffectRules.Color(Color, 4, source, "fires.vents.color");
		BattleEffectRules.Range(Glints, 0, 32, source, "fires.vents.glints");
		BattleEffectRules.Range(GustSeconds, 0.2f, 60, source, "fires.vents.gustSeconds");
	}
}

public sealed record BattleEffectWeaponVolumeDefinition
{
	public required float LeastDamage { get; init; }
	public required float DamageShare { get; init; }
	public required float BoltShare { get; init; }
	public required float Least { get; init; }
	public required float Most { get; init; }
	public required float Scale { get; init; }

	/// <summary>
	/// Damage is raised to at least LeastDamage, scaled by DamageShare, square-rooted, multiplied
	/// by share, clamped to Least..Most, square-rooted again and multiplied by Scale, so volume
	/// grows with about the fourth root of damage. With LeastDamage 1, DamageShare 1, share 1,
	/// Least 0, Most 100 and Scale 2, damage 16 gives 4, then 4, then 2, so the volume is 4.
	/// </summary>
	public float Volume(float damage, float share = 1) { return Scale * MathF.Sqrt(Math.Clamp(MathF.Sqrt(MathF.Max(LeastDamage, damage) * DamageShare) * share, Least, Most)); }

	internal void Validate(string source)
	{
		BattleEffectRules.Number(LeastDamage, 0, 1000000, source, "sound.weaponVolume.leastDamage");
		BattleEffectRules.Number(DamageShare, 0.0001f, 100, source, "sound.weaponVolume.damageShare");
		BattleEffectRules.Number(BoltShare, 0, 10, source, "sound.weaponVolume.boltShare");
		BattleEffectRules.Number(Least, 0, 1000000, source, "sound.weaponVolume.least");
		// The lower bound is Least, which is checked first, so Math.Clamp in Volume does not get a
		// minimum above its maximum, which would throw.
		BattleEffectRules.Number(Most, Least, 1000000, source, "sound.weaponVolume.most");
		BattleEffectRules.Number(Scale, 0, 1000, source, "sound.weaponVolume.scale");
	}
}

public sealed record BattleEffectWreckCleanUpDefinition
{
	public required float SlowSeconds { get; init; }
	public required float MediumSeconds { get; init; }
	public required float FastSeconds { get; init; }
	public required float QuickSeconds { get; init; }
	public required float Variation { get; init; }
	public required float CrumbleSeconds { get; init; }
	public required float CrumbleHeat { get; init; }

	public float Seconds(BattleWreckCleanUp choice)
	{
		// Any other value, including an undefined enum value, yields positive infinity.
		return choice switch
		{
			BattleWreckCleanUp.Slow => SlowSeconds,
			BattleWreckCleanUp.Medium => MediumSeconds,
			BattleWreckCleanUp.Fast => FastSeconds,
			BattleWreckCleanUp.Quick => QuickSeconds,
			_ => float.PositiveInfinity,
		};
	}

	internal void Validate(string source)
	{
		// Each later lower bound is the time checked just before it, which keeps Quick ≤ Fast ≤
		// Medium ≤ Slow. Quick is checked first, so the chain starts from a value bounded to
		// 5..3600 seconds.
		BattleEffectRules.Number(QuickSeconds, 5, 3600, source, "deaths.wreck.cleanUp.quickSeconds");
		BattleEffectRules.Number(FastSeconds, QuickSeconds, 7200, source, "deaths.wreck.cleanUp.fastSeconds");
		BattleEffectRules.Number(MediumSeconds, FastSeconds, 7200, source, "deaths.wreck.cleanUp.mediumSeconds");
		BattleEffectRules.Number(SlowSeconds, MediumSeconds, 14400, source, "deaths.wreck.cleanUp.slowSeconds");
		BattleEffectRules.Number(Variation, 0, 0.5f, source, "deaths.wreck.cleanUp.variation");
		BattleEffectRules.Number(CrumbleSeconds, 0.5f, 60, source, "deaths.wreck.cleanUp.crumbleSeconds");
		BattleEffectRules.Number(CrumbleHeat, 0, 8, source, "deaths.wreck.cleanUp.crumbleHeat");
	}
}
