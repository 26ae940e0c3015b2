/*
 * Declares content records for battle scenery: wreck debris fields and lane walls. Each record is
 * filled from content data and checked by an internal Validate method. Validate prefixes every
 * InvalidDataException message with the caller's source label and stops at the first rule that
 * fails. The walls record also makes weighted random picks of looks and shapes, and those picks
 * rely on Validate having already passed.
 */
using System.IO;

namespace Game.Content;

public sealed record BattleSceneryWreckDefinition
{
	public required string[] ModelIds { get; init; }
	public required IntRangeDefinition FieldCount { get; init; }
	public required IntRangeDefinition PiecesPerField { get; init; }
	public required FloatRangeDefinition PieceLengthMeters { get; init; }
	public required float SizePower { get; init; }
	public required FloatRangeDefinition FieldRadiusMeters { get; init; }
	public required FloatRangeDefinition FieldThicknessMeters { get; init; }
	public required FloatRangeDefinition FieldHeightMeters { get; init; }
	public required FloatRangeDefinition FieldLateralMeters { get; init; }
	public required FloatRangeDefinition FieldAlongRatio { get; init; }
	public required FloatRangeDefinition DriftRadiansPerSecond { get; init; }
	public required FloatRangeDefinition Brightness { get; init; }
	public required float ClearanceMeters { get; init; }
	public required int PlacementAttempts { get; init; }
	public required float MinimumPixels { get; init; }
	/// <summary>
	/// Deep fields default to a count range of 0–0, so content that leaves this out gets no deep
	/// fields.
	/// </summary>
	public IntRangeDefinition DeepFieldCount { get; set; } = new(0, 0);
	public FloatRangeDefinition DeepHeightMeters { get; set; } = new(-7_000, -3_000);
	public FloatRangeDefinition DeepPieceLengthMeters { get; set; } = new(300, 2_600);

	internal void Validate(
		ContentCatalog content,
		string source
	)
	{
		// A null or empty list is rejected here, before the loop below can walk it.
		if (ModelIds is null || ModelIds.Length is 0 or > 32)
			throw new InvalidDataException(
				source + ": modelIds needs 1–32 models."
			);

		// Each model id is looked up in content.Models, with the source label passed along for
		// error messages.
		foreach (var id in ModelIds)
			content.Models.Find(
				id,
				source + " modelIds"
			);

		FieldCount.Validate(
			source,
			"fieldCount",
			0,
			6
		);
		PiecesPerField.Validate(
			source,
			"piecesPerField",
			0,
			400
		);
		PieceLengthMeters.Validate(
			source,
			"pieceLengthMeters",
			1,
			10_000
		);
		FieldRadiusMeters.Validate(
			source,
			"fieldRadiusMeters",
			100,
			60_000
		);
		FieldThicknessMeters.Validate(
			source,
			"fieldThicknessMeters",
			0,
			20_000
		);
		FieldHeightMeters.Validate(
			source,
			"fieldHeightMeters",
			-20_000,
			20_000
		);
		FieldLateralMeters.Validate(
			source,
			"fieldLateralMeters",
			0,
			100_000
		);
		FieldAlongRatio.Validate(
			source,
			"fieldAlongRatio",
			0,
			3
		);
		DriftRadiansPerSecond.Validate(
			source,
			"driftRadiansPerSecond",
			-1,
			1
		);
		Brightness.Validate(
			source,
			"brightness",
			0,
			1
		);
		DeepFieldCount.Validate(
			source,
			"deepFieldCount",
			0,
			6
		);
		DeepHeightMeters.Validate(
			source,
			"deepHeightMeters",
			-100_000,
			0
		);
		DeepPieceLengthMeters.Validate(
			source,
			"deepPieceLengthMeters",
			1,
			10_000
		);

		// float.IsFinite is checked first because NaN fails every comparison, so NaN would pass
		// the range tests on its own.
		if (
			!float.IsFinite(SizePower)
			|| SizePower < 1
			|| SizePower > 8
			|| !float.IsFinite(ClearanceMeters)
			|| ClearanceMeters < 0
			|| ClearanceMeters > 50_000
			|| PlacementAttempts is < 1 or > 256
			|| !float.IsFinite(MinimumPixels)
			|| MinimumPixels < 0
			|| MinimumPixels > 64
		)
			throw new InvalidDataException(
				source
					+ ": use sizePower 1–8, clearanceMeters 0–50,000, placementAttempts 1–256 and minimumPixels 0–64."
			);
	}
}

public sealed record BattleSceneryWallsDefinition
{
	public required BattleWallLookWeight[] Looks { get; init; }
	public required BattleWallShapeDefinition[] Shapes { get; init; }
	public required FloatRangeDefinition HalfWidthMeters { get; init; }
	public required FloatRangeDefinition LaneShare { get; init; }
	public required int MostBodies { get; init; }
	public required BattleSettlementWallsDefinition Settlement { get; init; }

	/// <summary>
	/// Roulette pick: draw a point in [0, total weight) and subtract weights in order until the
	/// remainder goes negative. With weights 1 and 3, a draw of 0.5 gives 2; subtracting 1 leaves
	/// 1, and subtracting 3 gives −2, so the second look is picked. A weight-0 entry is never
	/// picked inside the loop.
	/// </summary>
	public BattleWallLookDefinition Look(
		Random random
	)
	{
		var remaining =
			random.NextSingle()
			* Looks.Sum(look => look.Weight);

		foreach (var choice in Looks)
		{
			remaining -= choice.Weight;

			if (remaining < 0)
				return choice.Look;
		}

		// Reached only when rounding keeps the remainder at or above 0. It needs a non-empty
		// array, which Validate enforces.
		return Looks[^1].Look;
	}

	/// <summary>
	/// Uses the same weighted scheme as Look but returns the whole shape definition, not a nested
	/// look.
	/// </summary>
	public BattleWallShapeDefinition Shape(
		Random random
	)
	{
		var remaining =
			random.NextSingle()
			* Shapes.Sum(shape => shape.Weight);

		foreach (var choice in Shapes)
		{
			remaining -= choice.Weight;

			if (remaining < 0)
				return choice;
		}

		return Shapes[^1];
	}

	internal void Validate(
		string source
	)
	{
		// Checks for null entries, negative or non-finite weights and a positive total, so that
		// Look always has something to draw from.
		if (Looks is null || Looks.Length is 0 or > 8
			|| Looks.Any(look =>
				look?.Look is null
				|| !float.IsFinite(look.Weight)
				|| look.Weight < 0)
			|| Looks.Sum(look => look.Weight) <= 0)
			throw new InvalidDataException(
				source
				+ ": looks needs 1–8 looks with weights of 0 or more, and some weight above 0."
			);

		for (var index = 0; index < Looks.Length; index++)
			Looks[index].Look.Validate(
				source
				+ $" looks[{index}]"
			);

		// Shapes must be unique by their Shape value; a repeated value makes the distinct count
		// smaller than the length.
		if (Shapes is null || Shapes.Length is 0 or > 4
			|| Shapes.Any(shape => shape is null)
			|| Shapes.Select(shape => shape.Shape).Distinct().Count()
				!= Shapes.Length)
			throw new InvalidDataException(
				source
				+ ": shapes needs 1–4 different shapes."
			);

		for (var index = 0; index < Shapes.Length; index++)
			Shapes[index].Validate(
				source
				+ $" shapes[{index}]"
			);

		// A zero total would make every Shape draw fall through to the last entry.
		if (Shapes.Sum(shape => shape.Weight) <= 0)
			throw new InvalidDataException(
				source
				+ ": some shape needs a weight above 0."
			);

		HalfWidthMeters.Validate(
			source,
			"halfWidthMeters",
			2_000,
			200_000
		);
		LaneShare.Validate(
			source,
			"laneShare",
			0.05f,
			0.45f
		);

		if (MostBodies is < 16 or > 1_024)
			throw new InvalidDataException(
				source + ": mostBodies must be 16–1,024."
			);

		// Checked before the call below, which would otherwise throw a NullReferenceException
		// instead of a data error.
		if (Settlement is null)
			throw new InvalidDataException(
				source + ": settlement is required."
			);

		Settlement.Validate(
			source + " settlement"
		);
	}
}
