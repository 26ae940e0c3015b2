/*
 * Describes one battle-scenery mix: seven feature definitions, an ice chance with minimum and
 * maximum ice colors, and a belt chance. Validate checks both chances, then requires every feature
 * and hands each one to its own Validate with its field name, so errors name both the source and
 * the field.
 */
using System;
using System.IO;

namespace Game.Content;

public record BattleSceneryMixDefinition
{
	public required BattleSceneryFeatureDefinition Asteroids { get; init; }
	public required float IceChance { get; init; }
	public required PositionDefinition IceMinimumColor { get; init; }
	public required PositionDefinition IceMaximumColor { get; init; }
	public required BattleSceneryFeatureDefinition Wrecks { get; init; }
	public required BattleSceneryFeatureDefinition DeepFields { get; init; }
	public required float BeltChance { get; init; }
	public required BattleSceneryFeatureDefinition Hulks { get; init; }
	public required BattleSceneryFeatureDefinition Derelicts { get; init; }
	public required BattleSceneryFeatureDefinition GasClouds { get; init; }
	public required BattleSceneryFeatureDefinition Hazes { get; init; }

	internal virtual void Validate(string source)
	{
		foreach ((float value, var name) in (ReadOnlySpan<(float, string)>)[
			(IceChance, "iceChance"),
			(BeltChance, "beltChance"),
		])
		{
			// The finite check is needed because NaN fails both comparisons and would otherwise
			// pass the range pattern; 0 and 1 themselves are accepted.
			if (!float.IsFinite(value) || value is < 0f or > 1f)
			{
				throw new InvalidDataException(source + ": " + name + " must be 0–1.");
			}
		}
		foreach ((BattleSceneryFeatureDefinition? value, var name) in (ReadOnlySpan<(BattleSceneryFeatureDefinition?, string)>)[
			(Asteroids, "asteroids"),
			(Wrecks, "wrecks"),
			(DeepFields, "deepFields"),
			(Hulks, "hulks"),
			(Derelicts, "derelicts"),
			(GasClouds, "gasClouds"),
			(Hazes, "hazes"),
		])
		{
			// Required only forces assignment, so null can still arrive, for example from
			// deserialization.
			if (value is null) throw new InvalidDataException(source + ": " + name + " is required.");
			value.Validate(source, name);
		}
	}
}
