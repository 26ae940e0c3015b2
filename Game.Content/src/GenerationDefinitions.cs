/*
 * Defines the data shapes for procedurally generated content: planet shader settings, visual
 * generation presets, planets grouped into map scenes, ship models with their textures and
 * modules, ship kits, segment catalogs and faction design fingerprints. Ranges are
 * FloatRangeDefinition objects whose Sample method draws a value from a SplitMix64 generator.
 * Colors and other two-component values use PositionDefinition, which converts to a Vector3 with
 * zero Z. PlanetShaderVariationDefinition holds ranges under many of the same names that
 * PlanetShaderDefinition holds as single values. A source-generated JsonSerializerContext
 * registers arrays of the definition and fingerprint types, plus object arrays, for
 * System.Text.Json.
 */
using System.Buffers.Binary;
using System.Numerics;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Engine.Physics;
using Model = Engine.Assets.AssetModels.Model;
using NetVector3 = System.Numerics.Vector3;

namespace Game.Content
{
	/// <summary>
	/// A closed pair of float bounds. Both bounds default to zero, so a range left out of the JSON
	/// samples from a zero-width span.
	/// </summary>
	public sealed class FloatRangeDefinition
	{
		public float Minimum { get; set; }
		public float Maximum { get; set; }
		/// <summary>
		/// Passes Minimum and Maximum unchanged, in that order, to FloatInRange, so how equal or
		/// reversed bounds behave is decided by that method.
		/// </summary>
		public float Sample(SplitMix64 random) => random.FloatInRange(Minimum, Maximum);
	}

	/// <summary>
	/// Holds one sampling range per planet shader parameter. Every property starts as a fresh
	/// instance, so a definition that omits a parameter still yields a non-null range with both
	/// bounds at zero, never null.
	/// </summary>
	public sealed class PlanetShaderVariationDefinition
	{
		public FloatRangeDefinition TerrainFrequency { get; init; } = new();
		public FloatRangeDefinition CloudDriftSpeed { get; init; } = new();
		public FloatRangeDefinition CloudWarpStrength { get; init; } = new();
		public FloatRangeDefinition CloudWarpFrequency { get; init; } = new();
		public FloatRangeDefinition CloudWarpSpeed { get; init; } = new();
		public FloatRangeDefinition WaveTiling { get; init; } = new();
		public FloatRangeDefinition WaveSpeed { get; init; } = new();
		public FloatRangeDefinition DetailTiling { get; init; } = new();
		/// <summary>
		/// The polar band is given here as a start and a width, whereas PlanetShaderDefinition
		/// stores a PolarStart and a PolarEnd.
		/// </summary>
		public FloatRangeDefinition PolarStart { get; init; } = new();
		public FloatRangeDefinition PolarWidth { get; init; } = new();
		/// <summary>
		/// Ice and city colors are bounded by pairs of two-component points, not
		/// FloatRangeDefinition, so each color range has a minimum point and a maximum point.
		/// </summary>
		public PositionDefinition MinimumIceColor { get; init; } = new();
		public PositionDefinition MaximumIceColor { get; init; } = new();
		public PositionDefinition MinimumCityColor { get; init; } = new();
		public PositionDefinition MaximumCityColor { get; init; } = new();
		public FloatRangeDefinition RimPower { get; init; } = new();
		public FloatRangeDefinition ForwardScatterPower { get; init; } = new();
		public FloatRangeDefinition PolarMaskPower { get; init; } = new();
		public FloatRangeDefinition DetailStrength { get; init; } = new();
		public FloatRangeDefinition CoastlineSharpness { get; init; } = new();
		public FloatRangeDefinition WaterSmoothness { get; init; } = new();
		public FloatRangeDefinition IceSmoothness { get; init; } = new();
		public FloatRangeDefinition CityDetailTiling { get; init; } = new();
		public FloatRangeDefinition CityLimbExponent { get; init; } = new();
		public FloatRangeDefinition HabitationNightStrength { get; init; } = new();
		public FloatRangeDefinition CloudCoverageGain { get; init; } = new();
		public FloatRangeDefinition CloudShadowDarkening { get; init; } = new();
		public FloatRangeDefinition RingShadowFloor { get; init; } = new();
		public FloatRangeDefinition AtmosphereScatter { get; init; } = new();
		public FloatRangeDefinition CloudNormalStrength { get; init; } = new();
		public FloatRangeDefinition CloudNormalSmoothing { get; init; } = new();
	}

	/// <summary>
	/// A two-component value. ToVector3 puts X and Y into the first two components and fixes Z at
	/// zero, so X = 0.4 and Y = 0.7 give (0.4, 0.7, 0).
	/// </summary>
	public sealed class PositionDefinition
	{
		public float X { get; set; }
		public float Y { get; set; }
		public NetVector3 ToVector3() => new(X, Y, 0f);
	}

	/// <summary>
	/// Concrete shader values for one planet, as opposed to the ranges in
	/// PlanetShaderVariationDefinition. Paired quantities such as terrain frequency, cloud flow and
	/// waves are stored as PositionDefinition pairs, and the scalar values default to zero when not
	/// set.
	/// </summary>
	public sealed class PlanetShaderDefinition
	{
		public PositionDefinition TerrainFrequency { get; init; } = new();
		public PositionDefinition LatitudeFrequency { get; init; } = new();
		public PositionDefinition CloudFlow { get; init; } = new();
		public PositionDefinition CloudWarp { get; init; } = new();
		public PositionDefinition Waves { get; init; } = new();
		public float DetailTiling { get; init; }
		public float PolarStart { get; init; }
		public float PolarEnd { get; init; }
		public PositionDefinition IceColor { get; init; } = new();
		public PositionDefinition CityColor { get; init; } = new();
		public float RimPower { get; init; }
		public float ForwardScatterPower { get; init; }
		public float PolarMaskPower { get; init; }
		public float DetailStrength { get; init; }
		public float CoastlineSharpness { get; init; }
		public float WaterSmoothness { get; init; }
		public float IceSmoothness { get; init; }
		public float CityDetailTiling { get; init; }
		public float CityLimbExponent { get; init; }
		public float HabitationNightStrength { get; init; }
		public float CloudCoverageGain { get; init; }
		public float CloudShadowDarkening { get; init; }
		public float RingShadowFloor { get; init; }
		public float AtmosphereScatter { get; init; }
		public float CloudNormalStrength { get; init; }
		public float CloudNormalSmoothing { get; init; }
	}

	/// <summary>
	/// A named visual preset. The four selector strings default to "Solid", "Rocky", "Cyclic" and
	/// "Rocky" when the JSON omits them. The nested ShaderVariation and every range below are
	/// nullable, so an omitted entry stays null instead of becoming a zero-width range.
	/// </summary>
	public sealed class VisualGenerationDefinition
	{
		public string Category { get; set; } = "Solid";
		public string CelestialType { get; set; } = "Rocky";
		public string TerrainGenerator { get; set; } = "Cyclic";
		public string AtmosphereType { get; set; } = "Rocky";
		public PlanetShaderVariationDefinition? ShaderVariation { get; set; }

		/// <summary>
		/// These nullable ranges carry the same names as the properties of
		/// PlanetShaderVariationDefinition, and the four color bounds are nullable
		/// PositionDefinition values.
		/// </summary>
		public FloatRangeDefinition? TerrainFrequency { get; set; }
		/// <summary>
		/// A plain float, not a range, so it defaults to zero when omitted.
		/// </summary>
		public float LatitudeFrequencyMultiplier { get; set; }
		public FloatRangeDefinition? CloudDriftSpeed { get; set; }
		public FloatRangeDefinition? CloudWarpStrength { get; set; }
		public FloatRangeDefinition? CloudWarpFrequency { get; set; }
		public FloatRangeDefinition? CloudWarpSpeed { get; set; }
		public FloatRangeDefinition? WaveTiling { get; set; }
		public FloatRangeDefinition? WaveSpeed { get; set; }
		public FloatRangeDefinition? DetailTiling { get; set; }
		public FloatRangeDefinition? PolarStart { get; set; }
		public FloatRangeDefinition? PolarWidth { get; set; }
		public PositionDefinition? MinimumIceColor { get; set; }
		public PositionDefinition? MaximumIceColor { get; set; }
		public PositionDefinition? MinimumCityColor { get; set; }
		public PositionDefinition? MaximumCityColor { get; set; }
		public FloatRangeDefinition? RimPower { get; set; }
		public FloatRangeDefinition? ForwardScatterPower { get; set; }
		public FloatRangeDefinition? PolarMaskPower { get; set; }
		public FloatRangeDefinition? DetailStrength { get; set; }
		public FloatRangeDefinition? CoastlineSharpness { get; set; }
		public FloatRangeDefinition? WaterSmoothness { get; set; }
		public FloatRangeDefinition? IceSmoothness { get; set; }
		public FloatRangeDefinition? CityDetailTiling { get; set; }
		public FloatRangeDefinition? CityLimbExponent { get; set; }
		public FloatRangeDefinition? HabitationNightStrength { get; set; }
		public FloatRangeDefinition? CloudCoverageGain { get; set; }
		public FloatRangeDefinition? CloudShadowDarkening { get; set; }
		public FloatRangeDefinition? RingShadowFloor { get; set; }
		public FloatRangeDefinition? AtmosphereScatter { get; set; }
		public FloatRangeDefinition? CloudNormalStrength { get; set; }
		public FloatRangeDefinition? CloudNormalSmoothing { get; set; }
	}

	/// <summary>
	/// Generation settings for one planet. VisualGenerationId is nullable. Radius, seed and tiling
	/// scale are decimal minimum and maximum pairs, the color seed bounds are ints, and the
	/// remaining bounds are float range objects that default to zero-width.
	/// </summary>
	public sealed class PlanetDefinition
	{
		public string? VisualGenerationId { get; set; }
		public decimal MinimumRadius { get; set; }
		public decimal MaximumRadius { get; set; }
		/// <summary>
		/// A single float, unlike the PointScale range on MapSceneDefinition.
		/// </summary>
		public float PointScale { get; set; }
		public FloatRangeDefinition PointOffsetScale { get; set; } = new();
		public FloatRangeDefinition PointOffsetBias { get; set; } = new();
		public FloatRangeDefinition Dispersion { get; set; } = new();
		public FloatRangeDefinition RampIntensity { get; set; } = new();
		public FloatRangeDefinition PointScaleMultiplier { get; set; } = new();
		public FloatRangeDefinition Bumpiness { get; set; } = new();
		public FloatRangeDefinition Bumpy { get; set; } = new();
		public FloatRangeDefinition PaletteShape { get; set; } = new();
		public int MinimumColorSeed { get; set; }
		public int MaximumColorSeed { get; set; }
		/// <summary>
		/// Starts as an empty list, so a planet with no gradient entries has zero colors rather
		/// than a null list.
		/// </summary>
		public List<GenerationColor> Gradient { get; set; } = [];
		/// <summary>
		/// The city color bounds here are GenerationColor values, whereas the shader types hold
		/// city colors as PositionDefinition points.
		/// </summary>
		public GenerationColor MinimumCityColor { get; set; } = new();
		public GenerationColor MaximumCityColor { get; set; } = new();
		public FloatRangeDefinition RimPower { get; set; } = new();
		public decimal MinimumSeed { get; set; }
		public decimal MaximumSeed { get; set; }
		public decimal MinimumTilingScale { get; set; }
		public decimal MaximumTilingScale { get; set; }
		public FloatRangeDefinition ChunkScale { get; set; } = new();
		public FloatRangeDefinition ChunkStrength { get; set; } = new();
		public FloatRangeDefinition LowestChunkScale { get; set; } = new();
		public FloatRangeDefinition LowestChunkStrength { get; set; } = new();
		public FloatRangeDefinition Fractal { get; set; } = new();
		public FloatRangeDefinition Islands { get; set; } = new();
		public FloatRangeDefinition Subdivied { get; set; } = new();
	}

	/// <summary>
	/// A named scene with its own PointScale range and the list of planets it contains. Name
	/// defaults to an empty string and Planets to an empty list.
	/// </summary>
	public sealed class MapSceneDefinition
	{
		public string Name { get; set; } = "";
		public FloatRangeDefinition PointScale { get; set; } = new();
		public List<PlanetDefinition> Planets { get; set; } = [];
	}

	/// <summary>
	/// Describes one ship model and its presentation. Omitted strings fall back to empty, except
	/// TemperaturePreference ("None"), ThrusterShader (a default shader path), ColorView and
	/// NormalView ("Source") and BackgroundBlendMode ("Normal"). Omitted numbers, including the
	/// multipliers and BulkMass, are zero.
	/// </summary>
	public sealed class ModelDefinition
	{
		public string Name { get; set; } = "";
		public string Model { get; set; } = "";
		public string ShieldModel { get; set; } = "";
		public string GeneratedId { get; set; } = "";
		public string KindGlyph { get; set; } = "";
		public string TemperaturePreference { get; set; } = "None";
		public string KindColor1 { get; set; } = "";
		public string KindColor2 { get; set; } = "";
		public float OverallDimensionScale { get; set; }
		public float TotalHitpointMultiplier { get; set; }
		public float TechLevelMultiplier { get; set; }
		public float EnginePowerMultiplier { get; set; }
		public float ShieldMultiplier { get; set; }
		public float BulkMass { get; set; }
		/// <summary>
		/// Each color starts as a new GenerationColor, so these properties are non-null even when
		/// the JSON leaves them out.
		/// </summary>
		public GenerationColor Tint { get; set; } = new();
		public GenerationColor ShipColor { get; set; } = new();
		public GenerationColor ShieldColor { get; set; } = new();
		public GenerationColor ThrusterColor { get; set; } = new();
		public string ThrusterShader { get; set; } = "Core/Assets/Shaders/EffectThruster.shader";
		public string Texture { get; set; } = "";
		public string ColorView { get; set; } = "Source";
		public string NormalView { get; set; } = "Source";
		public float NormalStrength { get; set; }
		/// <summary>
		/// These integer counts and the rate below default to zero when not provided.
		/// </summary>
		public int Columns { get; set; }
		public int Rows { get; set; }
		public int Frames { get; set; }
		public float FramesPerSecond { get; set; }
		public float ScrollU { get; set; }
		public float ScrollV { get; set; }
		public int BackgroundRows { get; set; }
		public int BackgroundColumns { get; set; }
		public float BackgroundMix { get; set; }
		public string BackgroundBlendMode { get; set; } = "Normal";
		public float Alpha { get; set; }
		public float ColorGain { get; set; }
		public float NormalBend { get; set; }
		/// <summary>
		/// Texture and module lists start empty; the same two element types appear again in
		/// FactionDesignFingerprint.
		/// </summary>
		public List<TextureFingerprint> Textures { get; set; } = [];
		public List<ModelModuleDefinition> Modules { get; set; } = [];
	}

	/// <summary>
	/// A texture reference with a path, four edge coordinates, a rotation and a flip flag. Every
	/// number defaults to zero and Flip to false.
	/// </summary>
	public sealed class TextureFingerprint
	{
		public string Path { get; set; } = "";
		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
		public float Rotation { get; set; }
		public bool Flip { get; set; }
	}

	/// <summary>
	/// One attachable module, identified by Path and LocatorId. AttachmentPoint defaults to
	/// "HardPoint"; Priority and the three position components default to zero.
	/// </summary>
	public sealed class ModelModuleDefinition
	{
		public string Path { get; set; } = "";
		public int LocatorId { get; set; }
		public string AttachmentPoint { get; set; } = "HardPoint";
		public int Priority { get; set; }
		public bool Segment { get; set; }
		public float PositionX { get; set; }
		public float PositionY { get; set; }
		/// <summary>
		/// Used under this name as stored; it is the third coordinate next to PositionX and
		/// PositionY.
		/// </summary>
		public float PositionZU { get; set; }
	}

	/// <summary>
	/// A named kit that sorts its module definitions into four lists: hulls, weapons, shields and
	/// thrusters. Each list starts empty, and Root is a plain string.
	/// </summary>
	public sealed class ShipKitDefinition
	{
		public string Name { get; set; } = "";
		public string Version { get; set; } = "";
		public string Root { get; set; } = "";
		public List<ModelModuleDefinition> Hulls { get; set; } = [];
		public List<ModelModuleDefinition> Weapons { get; set; } = [];
		public List<ModelModuleDefinition> Shields { get; set; } = [];
		public List<ModelModuleDefinition> Thrusters { get; set; } = [];
	}

	/// <summary>
	/// Lists segment models as bare strings under a name, version and root, with no per-model
	/// settings.
	/// </summary>
	public sealed class ShipSegmentCatalogDefinition
	{
		public string Name { get; set; } = "";
		public string Version { get; set; } = "";
		public string Root { get; set; } = "";
		public List<string> Models { get; set; } = [];
	}

	/// <summary>
	/// Records a design as a model string plus its textures and modules, the same three properties
	/// ModelDefinition carries under Model, Textures and Modules.
	/// </summary>
	public sealed class FactionDesignFingerprint
	{
		public string Model { get; set; } = "";
		public List<TextureFingerprint> Textures { get; set; } = [];
		public List<ModelModuleDefinition> Modules { get; set; } = [];
	}

	[JsonSerializable(typeof(object[]))]
	[JsonSerializable(typeof(VisualGenerationDefinition[]))]
	[JsonSerializable(typeof(PlanetDefinition[]))]
	[JsonSerializable(typeof(MapSceneDefinition[]))]
	[JsonSerializable(typeof(ModelDefinition[]))]
	[JsonSerializable(typeof(TextureFingerprint[]))]
	[JsonSerializable(typeof(ModelModuleDefinition[]))]
	[JsonSerializable(typeof(ShipKitDefinition[]))]
	[JsonSerializable(typeof(ShipSegmentCatalogDefinition[]))]
	[JsonSerializable(typeof(FactionDesignFingerprint[]))]
	internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
	{
	}
}
