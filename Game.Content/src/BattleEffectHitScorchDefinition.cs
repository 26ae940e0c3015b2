namespace Game.Content;

/// <summary>How scars burn into a struck ship's hull and fade again.</summary>
/// <remarks>
/// <see cref="PerShip"/> caps the scars one ship holds, and <see cref="Limit"/> caps the
/// scars the whole system holds at once.
/// </remarks>
public sealed record BattleEffectHitScorchDefinition
{
	/// <summary>The scar sprites.</summary>
	public required string[] TextureIds { get; init; }

	/// <summary>The heat sprites, as many as <see cref="TextureIds"/>.</summary>
	public required string[] HeatTextureIds { get; init; }

	/// <summary>A shot weaker than this burns nothing.</summary>
	public required float MinimumDamage { get; init; }

	/// <summary>Each scar's diameter.</summary>
	public required FloatRangeDefinition SizeMeters { get; init; }

	/// <summary>How long a scar lasts, from the hit to gone.</summary>
	public required float Seconds { get; init; }

	/// <summary>How long the scar's fade lasts; no longer than <see cref="Seconds"/>.</summary>
	public required float FadeSeconds { get; init; }

	/// <summary>The scars' colour.</summary>
	public required ColorDefinition Color { get; init; }

	/// <summary>
	/// The scar's strength, held to 0 through 1.
	/// </summary>
	public required float Opacity { get; init; }

	/// <summary>The heat's colour.</summary>
	public required ColorDefinition HeatColor { get; init; }

	/// <summary>How long the coloured heat burns after the hit.</summary>
	public required float HeatSeconds { get; init; }

	/// <summary>How many scars one ship holds.</summary>
	public required int PerShip { get; init; }

	/// <summary>The most scars the whole system holds at once.</summary>
	public required int Limit { get; init; }

	/// <summary>How far above the hull a scar stands.</summary>
	public required float LiftMeters { get; init; }

	/// <summary>
	/// Checks fields in order, so each limit that depends on an earlier field reads a value already
	/// checked.
	/// </summary>
	internal void Validate(ContentCatalog content, string source)
	{
		BattleEffectRules.Textures(content, TextureIds, 1, 16, source, "hits.scorch.textureIds");
		// The minimum and maximum are both TextureIds.Length, so each scar sprite has exactly one
		// heat sprite at the same index; this needs TextureIds checked first.
		BattleEffectRules.Textures(content, HeatTextureIds, TextureIds.Length, TextureIds.Length, source, "hits.scorch.heatTextureIds");
		BattleEffectRules.Number(MinimumDamage, 0f, 1000000f, source, "hits.scorch.minimumDamage");
		BattleEffectRules.Range(SizeMeters, 0.1f, 5000f, source, "hits.scorch.sizeMeters");
		BattleEffectRules.Number(Seconds, 1f, 3600f, source, "hits.scorch.seconds");
		// The upper bound is Seconds, so with Seconds at 10 the fade may run 0.1 to 10 seconds and
		// never outlast the scar.
		BattleEffectRules.Number(FadeSeconds, 0.1f, Seconds, source, "hits.scorch.fadeSeconds");
		BattleEffectRules.Color(Color, 4f, source, "hits.scorch.color");
		BattleEffectRules.Number(Opacity, 0f, 1f, source, "hits.scorch.opacity");
		// The heat colour allows up to 16, four times the scar colour's 4, so heat can glow
		// brighter than the scar.
		BattleEffectRules.Color(HeatColor, 16f, source, "hits.scorch.heatColor");
		// The heat is likewise capped at Seconds, so it cannot outlast the scar it sits on.
		BattleEffectRules.Number(HeatSeconds, 0.05f, Seconds, source, "hits.scorch.heatSeconds");
		BattleEffectRules.Whole(PerShip, 1, 64, source, "hits.scorch.perShip");
		// Limit is checked apart from PerShip, so Limit may be below PerShip.
		BattleEffectRules.Whole(Limit, 1, 65536, source, "hits.scorch.limit");
		BattleEffectRules.Number(LiftMeters, 0f, 50f, source, "hits.scorch.liftMeters");
	}
}
