/*
 * Holds the data-driven settings for a death effect: a burst, a wreck, size scaling, chain blasts,
 * drifting pieces, heat and glow, debris, a molten overlay, length thresholds and sound cue lists.
 * Textures gathers the texture IDs the effect refers to. Validate checks every field against fixed
 * ranges and against the content catalog, the sheet set and the cue set, and throws
 * InvalidDataException tagged with the source name and a "deaths.*" path.
 */
namespace Game.Content;

using System.Collections.Generic;
using System.IO;

public sealed record BattleEffectDeathDefinition
{
	public required BattleEffectBurstDefinition Burst { get; init; }
	public required BattleEffectWreckDefinition Wreck { get; init; }
	public required FloatRangeDefinition SizeVariation { get; init; }
	public required float SizePerLength { get; init; }
	public required float MinimumSizeMeters { get; init; }
	public required IntRangeDefinition ChainBlasts { get; init; }
	public required float ChainBlastScale { get; init; }
	public required IntRangeDefinition Pieces { get; init; }
	public required float DriftSpeed { get; init; }
	public required float DriftSeconds { get; init; }
	public required float HulkHeat { get; init; }
	public required float SpinDegreesPerSecond { get; init; }
	public required float PieceHeat { get; init; }
	public required float HeatSeconds { get; init; }
	public required float DyingBrightness { get; init; }
	public required string[] DebrisModuleIds { get; init; }
	public string[] DebrisModelIds { get; set; }
	public float CrackHeat { get; init; }
	public string MoltenTextureId { get; init; }
	public float MoltenOpacity { get; set; }
	public int MoltenPuffs { get; set; }
	public required float MediumLengthMeters { get; init; }
	public required float LargeLengthMeters { get; init; }
	public required string[] SmallCueIds { get; init; }
	public required string[] MediumCueIds { get; init; }
	public required string[] LargeCueIds { get; init; }
	public required string[] ChainCueIds { get; init; }
	public string[] GroanCueIds { get; set; }
	public float ChainBlastGain { get; set; }
	public float CookoffGain { get; set; }
	public float GroanGain { get; set; }
	/// <summary>
	/// Only the optional members get defaults here. Any object initializer can still overwrite
	/// them. The required members must be set by the creator.
	/// </summary>
	public BattleEffectDeathDefinition()
	{
		DebrisModelIds = System.Array.Empty<string>();
		MoltenOpacity = 0.6f;
		MoltenPuffs = 5;
		GroanCueIds = System.Array.Empty<string>();
		ChainBlastGain = 0.85f;
		CookoffGain = 0.75f;
		GroanGain = 0.9f;
	}

	/// <summary>
	/// Returns the burst's textures followed by MoltenTextureId, wrapped read-only so callers
	/// cannot add to the list.
	/// </summary>
	internal IEnumerable<string> Textures()
	{
		var textures = new List<string>();
		textures.AddRange(Burst.Textures());
		textures.Add(MoltenTextureId);
		return textures.AsReadOnly();
	}

	/// <summary>
	/// Checks run top to bottom and stop at the first failure, so a file with several bad fields
	/// reports only the earliest one in this order.
	/// </summary>
	internal void Validate(ContentCatalog content, string source, HashSet<string> sheets, HashSet<string> cues)
	{
		// Burst and Wreck are tested for null before their own Validate is called, so a missing
		// section gives this message instead of a null dereference.
		if (Burst is null)
			throw new InvalidDataException(source + ": effects 'deaths.burst' is missing.");
		Burst.Validate(content, source, "deaths.burst", sheets);
		if (Wreck is null)
			throw new InvalidDataException(source + ": effects 'deaths.wreck' is missing.");
		Wreck.Validate(source);
		BattleEffectRules.Range(SizeVariation, 0.25f, 3.0f, source, "deaths.sizeVariation");
		BattleEffectRules.Number(SizePerLength, 0.02f, 4.0f, source, "deaths.sizePerLength");
		BattleEffectRules.Number(MinimumSizeMeters, 0.5f, 5000.0f, source, "deaths.minimumSizeMeters");
		BattleEffectRules.Range(ChainBlasts, 0, 64, source, "deaths.chainBlasts");
		BattleEffectRules.Number(ChainBlastScale, 0.01f, 2.0f, source, "deaths.chainBlastScale");
		BattleEffectRules.Range(Pieces, 1, 12, source, "deaths.pieces");
		BattleEffectRules.Number(DriftSpeed, 0.0f, 2.0f, source, "deaths.driftSpeed");
		BattleEffectRules.Number(DriftSeconds, 0.1f, 600.0f, source, "deaths.driftSeconds");
		BattleEffectRules.Number(HulkHeat, 0.0f, 8.0f, source, "deaths.hulkHeat");
		BattleEffectRules.Number(SpinDegreesPerSecond, 0.0f, 720.0f, source, "deaths.spinDegreesPerSecond");
		BattleEffectRules.Number(PieceHeat, 0.0f, 8.0f, source, "deaths.pieceHeat");
		BattleEffectRules.Number(HeatSeconds, 0.1f, 600.0f, source, "deaths.heatSeconds");
		BattleEffectRules.Number(DyingBrightness, 0.0f, 1.0f, source, "deaths.dyingBrightness");
		// Debris modules are checked through BattleEffectRules.Modules with a count argument of 0.
		BattleEffectRules.Modules(content, DebrisModuleIds, 0, source, "deaths.debrisModuleIds");
		// DebrisModelIds has a public setter, so it can be replaced with null after construction.
		// It is limited to 16 entries, and each ID is then looked up in content.Models.
		if (DebrisModelIds is null || DebrisModelIds.Length > 16)
			throw new InvalidDataException(source + ": effects 'deaths.debrisModelIds' needs up to 16 model IDs.");
		foreach (var id in DebrisModelIds)
			content.Models.Find(id, source + " effects deaths.debrisModelIds");
		BattleEffectRules.Number(CrackHeat, 0.0f, 16.0f, source, "deaths.crackHeat");
		BattleEffectRules.OptionalTexture(content, MoltenTextureId, source, "deaths.moltenTextureId");
		BattleEffectRules.Number(MoltenOpacity, 0.0f, 1.0f, source, "deaths.moltenOpacity");
		BattleEffectRules.Whole(MoltenPuffs, 0, 16, source, "deaths.moltenPuffs");
		BattleEffectRules.Number(MediumLengthMeters, 1.0f, 20000.0f, source, "deaths.mediumLengthMeters");
		// The lower bound for the large threshold is the medium value. For example, with
		// MediumLengthMeters 120, LargeLengthMeters is checked against 120 to 20000.
		BattleEffectRules.Number(LargeLengthMeters, MediumLengthMeters, 20000.0f, source, "deaths.largeLengthMeters");
		// The three size-tier cue lists pass 1 as the count argument, while the chain and groan
		// lists below pass 0.
		BattleEffectRules.Cues(SmallCueIds, cues, 1, source, "deaths.smallCueIds");
		BattleEffectRules.Cues(MediumCueIds, cues, 1, source, "deaths.mediumCueIds");
		BattleEffectRules.Cues(LargeCueIds, cues, 1, source, "deaths.largeCueIds");
		BattleEffectRules.Cues(ChainCueIds, cues, 0, source, "deaths.chainCueIds");
		BattleEffectRules.Cues(GroanCueIds, cues, 0, source, "deaths.groanCueIds");
		// All three gains are checked against the 0 to 1 range, the same range that holds their
		// constructor defaults.
		BattleEffectRules.Number(ChainBlastGain, 0.0f, 1.0f, source, "deaths.chainBlastGain");
		BattleEffectRules.Number(CookoffGain, 0.0f, 1.0f, source, "deaths.cookoffGain");
		BattleEffectRules.Number(GroanGain, 0.0f, 1.0f, source, "deaths.groanGain");
	}
}
