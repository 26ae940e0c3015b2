/*
 * Holds the tuning data for generating battle scenery: world size and spacing, starbase and
 * battery proportions, station scaling, battery platforms, the building belt, guard platforms,
 * wrecks, obstacles, moons, and nested blocks for sky, nebula, asteroids, wrecks, dust, open space
 * and settlement. Most values are ranges checked against fixed bounds, while a few are single
 * numbers. Validate runs the bounds checks, then two cross-checks against the catalogue and
 * between orbits, and then hands each nested block to its own Validate. Any failure throws
 * InvalidDataException, with a message prefixed by the caller's source plus " scenery". The last
 * five blocks have no required modifier, so they are checked only when present.
 */
namespace Game.Content;

public sealed record BattleSceneryDefinition
{
	/// <summary>
	/// Validate passes this id to the catalogue's VisualGeneration.Find, labelled with the scenery
	/// source and "visualGenerationId".
	/// </summary>
	public required string VisualGenerationId { get; init; }

	public required FloatRangeDefinition WorldDiameterMeters { get; init; }

	public required FloatRangeDefinition WorldGapMeters { get; init; }

	public required FloatRangeDefinition WorldDropRatio { get; init; }

	/// <summary>
	/// A single number rather than a range, so it gets its own check for 0–50000 instead of
	/// FloatRangeDefinition.Validate.
	/// </summary>
	public required float WorldHeightGapMeters { get; init; }

	public required FloatRangeDefinition WorldSideRatio { get; init; }

	public required FloatRangeDefinition StarbaseGapMeters { get; init; }

	public required FloatRangeDefinition StarbaseSideMeters { get; init; }

	public required FloatRangeDefinition StarbaseBatteryRadiusRatio { get; init; }

	public required FloatRangeDefinition StarbaseBatteryHeightRatio { get; init; }

	public required FloatRangeDefinition StructureMetersPerMapUnit { get; init; }

	/// <summary>How much bigger the chosen station's hull is than a flagship's, so a base reads as a battleground around a station rather than a station stranded among ships.</summary>
	public required FloatRangeDefinition StationHullRatio { get; init; }

	/// <summary>The same scale-up where the station stands in for the defended fleet, so the live station and the invented one fight at the same size.</summary>
	public required FloatRangeDefinition FleetStationHullRatio { get; init; }

	/// <summary>
	/// Negative values are allowed, with bounds of -5000 to 5000.
	/// </summary>
	public required FloatRangeDefinition StructureHeightMeters { get; init; }

	/// <summary>
	/// Checked in Validate's combined test, which allows 0–4.
	/// </summary>
	public required float StructureEmission { get; init; }

	/// <summary>The catalogue building whose models make the battery platforms ringing the world. It needs a <c>mapSite</c>.</summary>
	public required string PlatformBuildingId { get; init; }

	public required FloatRangeDefinition PlatformLengthRatio { get; init; }

	public required FloatRangeDefinition PlatformClearanceRatio { get; init; }

	/// <summary>
	/// Measured in world radii, from 1 to 3. Its Maximum is the floor for
	/// BuildingOrbitRatio.Minimum.
	/// </summary>
	public required FloatRangeDefinition PlatformOrbitRatio { get; init; }

	/// <summary>Spacing of the platforms, as a ratio of their length.</summary>
	public required FloatRangeDefinition PlatformSpacingRatio { get; init; }

	/// <summary>
	/// Capped at 3.1, slightly below the float.Pi cap that BuildingArcRadians allows.
	/// </summary>
	public required FloatRangeDefinition PlatformArcRadians { get; init; }

	public required FloatRangeDefinition PlatformHeightMeters { get; init; }

	/// <summary>
	/// Required, and checked for null before its own Validate runs, because it takes no catalogue.
	/// </summary>
	public required BattleDefenceLayoutDefinition DefenceLayout { get; init; }

	/// <summary>The belt of the base's other buildings, orbiting at a distance of this many world radii, starting at or beyond the battery platforms' orbit.</summary>
	public required FloatRangeDefinition BuildingOrbitRatio { get; init; }

	public required FloatRangeDefinition BuildingArcRadians { get; init; }

	/// <summary>Free space between one building of the belt and the next, so they stand apart rather than butted together.</summary>
	public required FloatRangeDefinition BuildingSpacingMeters { get; init; }

	/// <summary>How far each guard platform stands from the save's structure.</summary>
	public required FloatRangeDefinition GuardFrontMeters { get; init; }

	public required FloatRangeDefinition GuardSpacingRatio { get; init; }

	public required FloatRangeDefinition WreckBrightness { get; init; }

	public required float WreckCoolSeconds { get; init; }

	/// <summary>
	/// An integer range from 1 to 6, so every wreck has at least one piece.
	/// </summary>
	public required IntRangeDefinition WreckPieces { get; init; }

	public required FloatRangeDefinition WreckDriftMetersPerSecond { get; init; }

	public required FloatRangeDefinition WreckTearRatio { get; init; }

	public required float ObstacleMinimumRadiusMeters { get; init; }

	/// <summary>
	/// Must be 1–256. MaximumMoons below may be 0, which allows a battle with no moons.
	/// </summary>
	public required int MaximumObstacles { get; init; }

	public required int MaximumMoons { get; init; }

	public required FloatRangeDefinition MoonDistanceMeters { get; init; }

	public required FloatRangeDefinition MoonElevationRadians { get; init; }

	public required FloatRangeDefinition MoonParallax { get; init; }

	public required BattleScenerySkyDefinition Sky { get; init; }

	public required BattleSceneryNebulaDefinition Nebula { get; init; }

	public required BattleSceneryAsteroidDefinition Asteroids { get; init; }

	public required BattleSceneryWreckDefinition Wrecks { get; init; }

	public required BattleSceneryDustDefinition Dust { get; init; }

	public required BattleSceneryOpenSpaceDefinition OpenSpace { get; init; }

	public required BattleScenerySettlementDefinition Settlement { get; init; }

	/// <summary>
	/// Like FarWrecks, Mix and Walls, this block is optional and is validated only when set.
	/// </summary>
	public BattleSceneryHulkDefinition Hulks { get; init; }

	public BattleSceneryDerelictDefinition Derelicts { get; init; }

	public BattleSceneryFarWreckDefinition FarWrecks { get; init; }

	public BattleSceneryMixDefinition Mix { get; init; }

	public BattleSceneryWallsDefinition Walls { get; init; }

	internal void Validate(ContentCatalog content, string source)
	{
		// Appended once here, so every message from this method and its nested blocks begins with
		// "<source> scenery".
		source += " scenery";
		content.VisualGeneration.Find(VisualGenerationId, source + " visualGenerationId");
		WorldDiameterMeters.Validate(source, "worldDiameterMeters", 1000f, 120000f);
		WorldGapMeters.Validate(source, "worldGapMeters", 0f, 60000f);
		WorldDropRatio.Validate(source, "worldDropRatio", 1f, 3f);

		// float.IsFinite is needed because NaN fails both comparisons, so the pattern alone would
		// let it through. Infinities are rejected here as well.
		if (!float.IsFinite(WorldHeightGapMeters) || WorldHeightGapMeters is < 0f or > 50000f)
			throw new System.IO.InvalidDataException(source + ": 'worldHeightGapMeters' must be 0–50000.");

		WorldSideRatio.Validate(source, "worldSideRatio", 0f, 2f);
		StarbaseGapMeters.Validate(source, "starbaseGapMeters", 0f, 30000f);
		StarbaseSideMeters.Validate(source, "starbaseSideMeters", 0f, 20000f);
		StarbaseBatteryRadiusRatio.Validate(source, "starbaseBatteryRadiusRatio", .05f, 1f);
		StarbaseBatteryHeightRatio.Validate(source, "starbaseBatteryHeightRatio", 0f, .5f);
		StructureMetersPerMapUnit.Validate(source, "structureMetersPerMapUnit", .5f, 60f);
		StationHullRatio.Validate(source, "stationHullRatio", 1f, 10f);
		FleetStationHullRatio.Validate(source, "fleetStationHullRatio", 1f, 10f);
		StructureHeightMeters.Validate(source, "structureHeightMeters", -5000f, 5000f);
		PlatformLengthRatio.Validate(source, "platformLengthRatio", .5f, 8f);
		PlatformClearanceRatio.Validate(source, "platformClearanceRatio", 0f, 1f);
		PlatformOrbitRatio.Validate(source, "platformOrbitRatio", 1f, 3f);
		PlatformSpacingRatio.Validate(source, "platformSpacingRatio", 1f, 10f);
		PlatformArcRadians.Validate(source, "platformArcRadians", .1f, 3.1f);
		PlatformHeightMeters.Validate(source, "platformHeightMeters", -3000f, 3000f);
		BuildingOrbitRatio.Validate(source, "buildingOrbitRatio", 1f, 4f);
		BuildingArcRadians.Validate(source, "buildingArcRadians", .1f, float.Pi);
		BuildingSpacingMeters.Validate(source, "buildingSpacingMeters", 0f, 10000f);
		GuardFrontMeters.Validate(source, "guardFrontMeters", 0f, 30000f);
		GuardSpacingRatio.Validate(source, "guardSpacingRatio", 1f, 20f);
		WreckBrightness.Validate(source, "wreckBrightness", 0f, 1f);
		WreckPieces.Validate(source, "wreckPieces", 1, 6);
		WreckDriftMetersPerSecond.Validate(source, "wreckDriftMetersPerSecond", 0f, 50f);
		WreckTearRatio.Validate(source, "wreckTearRatio", .05f, 1f);
		MoonDistanceMeters.Validate(source, "moonDistanceMeters", 10000f, 1000000f);
		MoonElevationRadians.Validate(source, "moonElevationRadians", -1.5f, 1.5f);
		MoonParallax.Validate(source, "moonParallax", 0f, .99f);

		// Checks the single-valued settings as one group and throws one message listing every
		// bound, so the message does not say which value failed.
		if (!float.IsFinite(StructureEmission) || StructureEmission is < 0f or > 4f ||
		    !float.IsFinite(WreckCoolSeconds) || WreckCoolSeconds is < 1f or > 600f ||
		    !float.IsFinite(ObstacleMinimumRadiusMeters) || ObstacleMinimumRadiusMeters is < 1f or > 5000f ||
		    MaximumObstacles is < 1 or > 256 ||
		    MaximumMoons is < 0 or > 8)
		{
			throw new System.IO.InvalidDataException(source + ": use structureEmission 0–4, wreckCoolSeconds 1–600, " +
				"obstacleMinimumRadiusMeters 1–5,000, maximumObstacles 1–256 and maximumMoons 0–8.");
		}

		// So the belt's buildings stand beyond the batteries.
		if (BuildingOrbitRatio.Minimum < PlatformOrbitRatio.Maximum)
		{
			// Compares range ends, not sampled values. With platformOrbitRatio 1.2–1.5, a
			// buildingOrbitRatio of 1.4–2 throws, while 1.5–2 passes because equal ends are
			// allowed.
			throw new System.IO.InvalidDataException(source + ": buildingOrbitRatio must start at or after the end of platformOrbitRatio, " +
				"so the buildings stand beyond the platforms.");
		}

		// The building is resolved through the catalogue. Its definition must carry a MapSite,
		// because that building's models form the battery platforms.
		if (content.Buildings.Find(PlatformBuildingId, source + " platformBuildingId").Definition.MapSite is null)
		{
			throw new System.IO.InvalidDataException(source + ": platformBuildingId '" + PlatformBuildingId + "' needs a mapSite; its models make the battery platforms.");
		}

		// These seven blocks are checked for null before their Validate calls below, so a block
		// missing from the content data raises a clear message instead of a null reference.
		if (Sky is null || Nebula is null || Asteroids is null || Wrecks is null || Dust is null || OpenSpace is null || Settlement is null)
			throw new System.IO.InvalidDataException(source + ": supply the sky, nebula, asteroids, wrecks, dust, openSpace and settlement blocks.");

		if (DefenceLayout is null)
			throw new System.IO.InvalidDataException(source + ": supply defenceLayout to place batteries around assets and approach routes.");

		// Dust, Hulks, FarWrecks, Mix, Walls and DefenceLayout validate from the source alone. The
		// others also receive the catalogue to resolve ids.
		DefenceLayout.Validate(source + " defenceLayout");
		Sky.Validate(content, source + " sky");
		Nebula.Validate(content, source + " nebula");
		Asteroids.Validate(content, source + " asteroids");
		Wrecks.Validate(content, source + " wrecks");
		Dust.Validate(source + " dust");
		OpenSpace.Validate(content, source + " openSpace");
		// Settlement receives the scenery source without a block suffix, unlike its sibling
		// blocks.
		Settlement.Validate(source);
		// The null-conditional calls skip absent optional blocks entirely.
		Hulks?.Validate(source + " hulks");
		Derelicts?.Validate(content, source + " derelicts");
		FarWrecks?.Validate(source + " farWrecks");
		Mix?.Validate(source + " mix");
		Walls?.Validate(source + " walls");
	}
}
