using System.IO;
using System.Runtime.CompilerServices;

namespace Game.Content;

/// <summary>
/// One battler's (or one wing's) dogfight pilot: how far it looks for
/// someone to fight, how long it holds one, how tightly it turns onto a
/// target, and the variation that keeps two pilots from flying the same
/// line.
/// </summary>
public sealed record BattleDogfightDefinition
{
	public required float SearchMeters { get; init; }

	public required FloatRangeDefinition RetargetSeconds { get; init; }

	/// <summary>
	/// How much a candidate counts for itself. Higher seeks what it's
	/// pursuing; lower steers off and accepts being lured.
	/// </summary>
	public required float TargetWeight { get; init; }

	/// <summary>
	/// How much a candidate counts because it's the fleet's holding point.
	/// </summary>
	public required float DefendWeight { get; init; }

	/// <summary>
	/// How much a candidate counts because it's been hitting them.
	/// </summary>
	public required float DangerWeight { get; init; }

	/// <summary>
	/// Switching to someone else must score this percent higher before the
	/// timer forces a look.
	/// </summary>
	public required float HoldPercent { get; init; }

	/// <summary>
	/// Scoring noise as a share of the score, so two pilots weighing the
	/// same field don't always reach the same answer.
	/// </summary>
	public required float ChoiceNoisePercent { get; init; }

	public required FloatRangeDefinition PilotVariationPercent { get; init; }

	public required FloatRangeDefinition TailMeters { get; init; }

	public required FloatRangeDefinition RunBreakShare { get; init; }

	public required FloatRangeDefinition RunExtendShare { get; init; }

	public required FloatRangeDefinition ExtendSeconds { get; init; }

	public required float BreakMeters { get; init; }

	public required float BreakChancePerSecond { get; init; }

	public required FloatRangeDefinition BreakSeconds { get; init; }

	public required float JinkDegrees { get; init; }

	public required FloatRangeDefinition JinkSeconds { get; init; }

	public required float SlideFadePerSecond { get; init; }

	/// <summary>
	/// The gap a close-in wing (the tail, or the rearmost) starts at, in
	/// lengths of the ship before it (default 6).
	/// </summary>
	public float WingSpacingLengths { get; set; } = 6.0f;

	/// <summary>
	/// The muster a close-in wing closes at, as a percent of its
	/// forward-speed gain per second (default 75).
	/// </summary>
	public float WingGatherPercent { get; set; } = 75.0f;

	/// <summary>
	/// How long a held muster lasts before the wing re-forms (15).
	/// </summary>
	public float WingMusterSeconds { get; set; } = 15.0f;

	/// <summary>
	/// The pace of a formation, as a share of the sprint cruise (0.85).
	/// </summary>
	public float WingPaceShare { get; set; } = 0.85f;

	/// <summary>
	/// The muster for the standoff waiting for the run to come back around,
	/// as a share of the pace gain (70).
	/// </summary>
	public float PassGatherPercent { get; set; } = 70.0f;

	/// <summary>
	/// How long the standoff is held before it goes to the guard (10).
	/// </summary>
	public float PassGatherSeconds { get; set; } = 10.0f;

	/// <summary>
	/// The standoff's offset around the pass target (30 to 75 degrees).
	/// </summary>
	public FloatRangeDefinition PassTurnDegrees { get; set; } = new FloatRangeDefinition(30.0f, 75.0f);

	/// <summary>
	/// The reverse sweep's scatter along the committed flight path (30).
	/// </summary>
	public float ApproachFanDegrees { get; set; } = 30.0f;

	/// <summary>
	/// The station a pickup goes out to when there's no threat nearby
	/// (700 to 1400).
	/// </summary>
	public FloatRangeDefinition PatrolRadiusMeters { get; set; } = new FloatRangeDefinition(700.0f, 1400.0f);

	/// <summary>
	/// The rule for counting the far side of an engagement.
	/// </summary>
	public BattleFarWingsDefinition FarWings { get; set; } = new BattleFarWingsDefinition();

	/// <summary>
	/// Throws InvalidDataException on the first value out of range or missing; nothing is clamped
	/// or corrected.
	/// </summary>
	internal void Validate(string source)
	{
		// Every message from here names the dogfight section of the calling source, so a bad value
		// points at its file and block.
		source += " dogfight";
		(float Value, string Name, float Minimum, float Maximum)[] values =
		[
			(SearchMeters, "searchMeters", 200.0f, 20000.0f),
			(TargetWeight, "targetWeight", 0.0f, 100.0f),
			(DefendWeight, "defendWeight", 0.0f, 100.0f),
			(DangerWeight, "dangerWeight", 0.0f, 100.0f),
			(HoldPercent, "holdPercent", 0.0f, 500.0f),
			(ChoiceNoisePercent, "choiceNoisePercent", 0.0f, 100.0f),
			(BreakMeters, "breakMeters", 0.0f, 20000.0f),
			(BreakChancePerSecond, "breakChancePerSecond", 0.0f, 20.0f),
			(JinkDegrees, "jinkDegrees", 0.0f, 90.0f),
			(SlideFadePerSecond, "slideFadePerSecond", 0.0f, 20.0f),
			(WingSpacingLengths, "wingSpacingLengths", 1.0f, 50.0f),
			(WingGatherPercent, "wingGatherPercent", 0.0f, 100.0f),
			(WingMusterSeconds, "wingMusterSeconds", 0.0f, 120.0f),
			(WingPaceShare, "wingPaceShare", 0.3f, 1.0f),
			(PassGatherPercent, "passGatherPercent", 0.0f, 100.0f),
			(PassGatherSeconds, "passGatherSeconds", 0.0f, 120.0f),
			(ApproachFanDegrees, "approachFanDegrees", 0.0f, 90.0f),
		];
		// float.IsFinite rejects NaN and infinities, which would otherwise slip past both range
		// comparisons because any comparison with NaN is false.
		foreach ((float value, string name, float minimum, float maximum) in values)
			if (!float.IsFinite(value) || value < minimum || value > maximum)
				throw new InvalidDataException(source + ": '" + name + "' must be from " + minimum + " to " + maximum + ".");
		// These ranges are required members but can still arrive null from loaded data, so they
		// are checked before any Validate call dereferences them.
		if (RetargetSeconds is null || TailMeters is null || RunBreakShare is null
			|| RunExtendShare is null || ExtendSeconds is null || BreakSeconds is null || JinkSeconds is null)
			throw new InvalidDataException(source +
				": supply retargetSeconds, tailMeters, runBreakShare, runExtendShare, extendSeconds, breakSeconds and jinkSeconds.");
		if (PilotVariationPercent is null)
			throw new InvalidDataException(source + ": supply pilotVariationPercent.");
		// Variation is capped at 50 percent, so a pilot never strays more than half from the
		// shared values.
		PilotVariationPercent.Validate(source, "pilotVariationPercent", 0.0f, 50.0f);
		RetargetSeconds.Validate(source, "retargetSeconds", 0.1f, 30.0f);
		TailMeters.Validate(source, "tailMeters", 10.0f, 5000.0f);
		// A break share of at least 0.05 keeps the break point off the very start of the run.
		RunBreakShare.Validate(source, "runBreakShare",
			0.05f, 1.0f);
		// Extend shares may exceed 1, reaching past the run's full length up to three times it.
		RunExtendShare.Validate(source, "runExtendShare",
			0.1f, 3.0f);
		ExtendSeconds.Validate(source, "extendSeconds", 0.2f, 60.0f);
		BreakSeconds.Validate(source, "breakSeconds", 0.1f, 30.0f);
		JinkSeconds.Validate(source, "jinkSeconds", 0.2f, 60.0f);
		// The defaulted ranges are settable and may be set to null by data, so they are checked
		// like the required ones.
		if (PassTurnDegrees is null || PatrolRadiusMeters is null)
			throw new InvalidDataException(source + ": supply passTurnDegrees and patrolRadiusMeters.");
		// Turn offsets span 0 to 180 degrees, from straight through to fully opposite.
		PassTurnDegrees.Validate(source, "passTurnDegrees", 0.0f, 180.0f);
		PatrolRadiusMeters.Validate(source, "patrolRadiusMeters", 100.0f, 20000.0f);
		if (FarWings is null)
			throw new InvalidDataException(source + ": supply farWings.");
		FarWings.Validate(source);
		// The run breaks off before it extends, so the extend share's lowest value must lie
		// strictly above the break share's highest; an equal boundary is rejected too.
		if (RunExtendShare.Minimum <= RunBreakShare.Maximum)
			throw new InvalidDataException(source +
				": runExtendShare must start above the end of runBreakShare.");
	}
}

public sealed record BattleEffectAbilityDefinition
{
	public required string AbilityId { get; init; }

	public required string[] CueIds { get; init; }

	/// <summary>
	/// Fails if the ability id is unknown; cues must number at least one and are checked against
	/// the given cue set.
	/// </summary>
	internal void Validate(ContentCatalog content, string source, System.Collections.Generic.HashSet<string> cues)
	{
		content.BattleAbilities.Find(AbilityId, source + " effects abilities.abilityId");
		BattleEffectRules.Cues(CueIds, cues, 1, source, "abilities[" + AbilityId + "].cueIds");
	}
}
