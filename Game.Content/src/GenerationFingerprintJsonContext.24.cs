/*
 * Describes the JSON shape of planet shader variation settings, three-float positions and
 * four-float quaternions to System.Text.Json, through this partial JsonSerializerContext. For
 * positions and quaternions, a Create_ method combines three pieces into one metadata object: the
 * property list for reading members, the constructor parameter list and creator lambda for
 * building instances while reading JSON, and a direct writer for output. The public properties
 * fetch that metadata through Options and keep the first result. The shader variation writer nests
 * one object per member by calling the range and position writers, so its output is a single JSON
 * object with nested objects inside it.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
{
	/// <summary>
	/// Writes a shader variation as one JSON object with 30 members. The members are written in the
	/// same order as positions 0 to 29 in PlanetShaderVariationDefinitionCtorParamInit, and each
	/// member value is written by the writer for its own type.
	/// </summary>
	private void PlanetShaderVariationDefinitionSerializeHandler(Utf8JsonWriter writer, PlanetShaderVariationDefinition value)
	{
		// A null variation becomes a JSON null literal instead of an object, and no members are
		// read from it.
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		// Every member is written unconditionally, and no ignore condition is checked here, so
		// each object always carries all 30 names.
		writer.WriteStartObject();
		writer.WritePropertyName(PropName_TerrainFrequency);
		// Each range member is handed to FloatRangeDefinitionSerializeHandler right after its
		// property name, so the range appears as a nested value under that name.
		FloatRangeDefinitionSerializeHandler(writer, value.TerrainFrequency);
		writer.WritePropertyName(PropName_CloudDriftSpeed);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudDriftSpeed);
		writer.WritePropertyName(PropName_CloudWarpStrength);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudWarpStrength);
		writer.WritePropertyName(PropName_CloudWarpFrequency);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudWarpFrequency);
		writer.WritePropertyName(PropName_CloudWarpSpeed);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudWarpSpeed);
		writer.WritePropertyName(PropName_WaveTiling);
		FloatRangeDefinitionSerializeHandler(writer, value.WaveTiling);
		writer.WritePropertyName(PropName_WaveSpeed);
		FloatRangeDefinitionSerializeHandler(writer, value.WaveSpeed);
		writer.WritePropertyName(PropName_DetailTiling);
		FloatRangeDefinitionSerializeHandler(writer, value.DetailTiling);
		writer.WritePropertyName(PropName_PolarStart);
		FloatRangeDefinitionSerializeHandler(writer, value.PolarStart);
		writer.WritePropertyName(PropName_PolarWidth);
		FloatRangeDefinitionSerializeHandler(writer, value.PolarWidth);
		// The four ice and city colour members are typed as PositionDefinition, so each is written
		// as a nested object with X, Y and Z numbers, not as a range.
		writer.WritePropertyName(PropName_MinimumIceColor);
		PositionDefinitionSerializeHandler(writer, value.MinimumIceColor);
		writer.WritePropertyName(PropName_MaximumIceColor);
		PositionDefinitionSerializeHandler(writer, value.MaximumIceColor);
		writer.WritePropertyName(PropName_MinimumCityColor);
		PositionDefinitionSerializeHandler(writer, value.MinimumCityColor);
		writer.WritePropertyName(PropName_MaximumCityColor);
		PositionDefinitionSerializeHandler(writer, value.MaximumCityColor);
		writer.WritePropertyName(PropName_RimPower);
		FloatRangeDefinitionSerializeHandler(writer, value.RimPower);
		writer.WritePropertyName(PropName_ForwardScatterPower);
		FloatRangeDefinitionSerializeHandler(writer, value.ForwardScatterPower);
		writer.WritePropertyName(PropName_PolarMaskPower);
		FloatRangeDefinitionSerializeHandler(writer, value.PolarMaskPower);
		writer.WritePropertyName(PropName_DetailStrength);
		FloatRangeDefinitionSerializeHandler(writer, value.DetailStrength);
		writer.WritePropertyName(PropName_CoastlineSharpness);
		FloatRangeDefinitionSerializeHandler(writer, value.CoastlineSharpness);
		writer.WritePropertyName(PropName_WaterSmoothness);
		FloatRangeDefinitionSerializeHandler(writer, value.WaterSmoothness);
		writer.WritePropertyName(PropName_IceSmoothness);
		FloatRangeDefinitionSerializeHandler(writer, value.IceSmoothness);
		writer.WritePropertyName(PropName_CityDetailTiling);
		FloatRangeDefinitionSerializeHandler(writer, value.CityDetailTiling);
		writer.WritePropertyName(PropName_CityLimbExponent);
		FloatRangeDefinitionSerializeHandler(writer, value.CityLimbExponent);
		writer.WritePropertyName(PropName_HabitationNightStrength);
		FloatRangeDefinitionSerializeHandler(writer, value.HabitationNightStrength);
		writer.WritePropertyName(PropName_CloudCoverageGain);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudCoverageGain);
		writer.WritePropertyName(PropName_CloudShadowDarkening);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudShadowDarkening);
		writer.WritePropertyName(PropName_RingShadowFloor);
		FloatRangeDefinitionSerializeHandler(writer, value.RingShadowFloor);
		writer.WritePropertyName(PropName_AtmosphereScatter);
		FloatRangeDefinitionSerializeHandler(writer, value.AtmosphereScatter);
		writer.WritePropertyName(PropName_CloudNormalStrength);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudNormalStrength);
		writer.WritePropertyName(PropName_CloudNormalSmoothing);
		FloatRangeDefinitionSerializeHandler(writer, value.CloudNormalSmoothing);
		writer.WriteEndObject();
	}

	/// <summary>
	/// Describes the 30 values the deserializer collects before a shader variation is built. Each
	/// Position is the slot in the argument array that the creator reads, so positions must stay 0
	/// to 29 with no gaps. Each type must match the member it fills, with 26 FloatRangeDefinition
	/// entries and 4 PositionDefinition entries.
	/// </summary>
	private static JsonParameterInfoValues[] PlanetShaderVariationDefinitionCtorParamInit() => new JsonParameterInfoValues[]
	{
		new()
		{
			// IsMemberInitializer marks each entry as filled through an object initializer on an
			// init-only member rather than through a real constructor parameter. IsNullable false
			// records that the parameter does not accept null.
			Name = "TerrainFrequency",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 0,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudDriftSpeed",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 1,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudWarpStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 2,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudWarpFrequency",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 3,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudWarpSpeed",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 4,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "WaveTiling",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 5,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "WaveSpeed",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 6,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "DetailTiling",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 7,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "PolarStart",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 8,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "PolarWidth",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 9,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "MinimumIceColor",
			ParameterType = typeof(PositionDefinition),
			Position = 10,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "MaximumIceColor",
			ParameterType = typeof(PositionDefinition),
			Position = 11,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "MinimumCityColor",
			ParameterType = typeof(PositionDefinition),
			Position = 12,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "MaximumCityColor",
			ParameterType = typeof(PositionDefinition),
			Position = 13,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "RimPower",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 14,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "ForwardScatterPower",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 15,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "PolarMaskPower",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 16,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "DetailStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 17,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CoastlineSharpness",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 18,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "WaterSmoothness",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 19,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "IceSmoothness",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 20,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CityDetailTiling",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 21,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CityLimbExponent",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 22,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "HabitationNightStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 23,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudCoverageGain",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 24,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudShadowDarkening",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 25,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "RingShadowFloor",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 26,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "AtmosphereScatter",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 27,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudNormalStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 28,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "CloudNormalSmoothing",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 29,
			IsNullable = false,
			IsMemberInitializer = true
		},
	};

	/// <summary>
	/// Gives callers PositionDefinition metadata. The first read asks Options for it and stores the
	/// result in the property's backing field, and later reads return that stored value without
	/// another lookup.
	/// </summary>
	public JsonTypeInfo<PositionDefinition> PositionDefinition
	{
		get => field ??= (JsonTypeInfo<PositionDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.PositionDefinition));
	}

	/// <summary>
	/// Builds PositionDefinition metadata for the given options. If
	/// TryGetTypeInfoForRuntimeCustomConverter already yields metadata, that result is kept and the
	/// object description below is skipped. On both paths the context is recorded as the
	/// originating resolver.
	/// </summary>
	private JsonTypeInfo<PositionDefinition> Create_PositionDefinition(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<PositionDefinition>(options, out JsonTypeInfo<PositionDefinition> jsonTypeInfo))
		{
			JsonObjectInfoValues<PositionDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.PositionDefinition>
			{
				// With no parameterless creator, reading JSON must gather X, Y and Z first and
				// then build the value in one step. For example, {"Y":2,"X":1,"Z":3} fills args as
				// [1, 2, 3], and the lambda produces X = 1, Y = 2, Z = 3. The casts to float rely
				// on the parameter types declared in PositionDefinitionCtorParamInit.
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.PositionDefinition { X = (float)args[0], Y = (float)args[1], Z = (float)args[2] },
				PropertyMetadataInitializer = _ => PositionDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = PositionDefinitionCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.PositionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
				SerializeHandler = PositionDefinitionSerializeHandler
			};

			// CreateObjectInfo joins the creator, the property and parameter lists, and the writer
			// into one metadata object tied to these options.
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// Null here means the type sets no number handling of its own, so the number handling
			// from the options applies.
			jsonTypeInfo.NumberHandling = null;
		}

		// Set after both branches, so metadata obtained through the custom-converter path is also
		// marked as coming from this context.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Lists X, Y and Z as float properties, with getters that read the instance. The array index
	/// fixes the property order, and the length of 3 must match the number of entries stored.
	/// </summary>
	private static JsonPropertyInfo[] PositionDefinitionPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
		// The setter always throws InvalidOperationException, so X can only be filled through the
		// parameterized creator and never by assigning it after construction. The getter is the
		// only working accessor.
		JsonPropertyInfoValues<float> info0 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.PositionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.PositionDefinition)obj).X,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "X",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.PositionDefinition).GetProperty("X", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		// AttributeProviderFactory is stored as a lambda, so the reflection lookup of X runs only
		// if attributes are requested. It matches a public or non-public instance property named X
		// that returns float.
		properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

		JsonPropertyInfoValues<float> info1 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.PositionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.PositionDefinition)obj).Y,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Y",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.PositionDefinition).GetProperty("Y", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

		JsonPropertyInfoValues<float> info2 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.PositionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.PositionDefinition)obj).Z,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Z",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.PositionDefinition).GetProperty("Z", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
		return properties;
	}

	/// <summary>
	/// Writes a position as {"X":..,"Y":..,"Z":..} straight to the writer, without going through
	/// the property list above. There is no null check, unlike the shader variation writer.
	/// </summary>
	private void PositionDefinitionSerializeHandler(Utf8JsonWriter writer, PositionDefinition value)
	{
		writer.WriteStartObject();
		// The cast is to the parameter's own type, and WriteNumber uses the prepared name
		// PropName_X together with the float value.
		writer.WriteNumber(PropName_X, ((global::Game.Content.PositionDefinition)value).X);
		writer.WriteNumber(PropName_Y, ((global::Game.Content.PositionDefinition)value).Y);
		writer.WriteNumber(PropName_Z, ((global::Game.Content.PositionDefinition)value).Z);
		writer.WriteEndObject();
	}

	/// <summary>
	/// Maps X, Y and Z to argument slots 0, 1 and 2. These slots must match the args indexes read
	/// in the creator lambda in Create_PositionDefinition, because swapping a position here would
	/// swap the components on read.
	/// </summary>
	private static JsonParameterInfoValues[] PositionDefinitionCtorParamInit() => new JsonParameterInfoValues[]
	{
		new()
		{
			Name = "X",
			ParameterType = typeof(float),
			Position = 0,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "Y",
			ParameterType = typeof(float),
			Position = 1,
			IsNullable = false,
			IsMemberInitializer = true
		},

		new()
		{
			Name = "Z",
			ParameterType = typeof(float),
			Position = 2,
			IsNullable = false,
			IsMemberInitializer = true
		},
	};

	/// <summary>
	/// Gives callers QuaternionDefinition metadata. It is resolved through Options on first read
	/// and then returned from the backing field.
	/// </summary>
	public JsonTypeInfo<QuaternionDefinition> QuaternionDefinition
	{
		get => field ??= (JsonTypeInfo<QuaternionDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.QuaternionDefinition));
	}

	/// <summary>
	/// Follows the same steps as Create_PositionDefinition: try the custom-converter path first,
	/// otherwise describe the object. In both cases the context is marked as the originating
	/// resolver.
	/// </summary>
	private JsonTypeInfo<QuaternionDefinition> Create_QuaternionDefinition(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<QuaternionDefinition>(options, out JsonTypeInfo<QuaternionDefinition> jsonTypeInfo))
		{
			JsonObjectInfoValues<QuaternionDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.QuaternionDefinition>
			{
				// The creator reads four argument slots in X, Y, Z, W order. For example, JSON
				// {"W":1,"X":0,"Y":0,"Z":0} fills args as [0, 0, 0, 1] and yields X = 0, Y = 0, Z
				// = 0, W = 1.
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.QuaternionDefinition { X = (float)args[0], Y = (float)args[1], Z = (float)args[2], W = (float)args[3] },
				PropertyMetadataInitializer = _ => QuaternionDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = QuaternionDefinitionCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.QuaternionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
				SerializeHandler = QuaternionDefinitionSerializeHandler
			};

			// Only reached when no custom-converter metadata was found. NumberHandling is then
			// cleared so that the options decide how numbers are handled.
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Lists four float properties, with W at index 3. Every setter throws, so the parameterized
	/// creator is the only way to fill values while reading JSON.
	/// </summary>
	private static JsonPropertyInfo[] QuaternionDefinitionPropInit(JsonSerializerOptions options)
	{
		// The length of 4 must equal the number of entries stored in properties[0] through
		// properties[3], or unfilled slots would remain null.
		JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
		JsonPropertyInfoValues<float> info0 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.QuaternionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.QuaternionDefinition)obj).X,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "X",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.QuaternionDefinition).GetProperty("X", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

		JsonPropertyInfoValues<float> info1 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.QuaternionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.QuaternionDefinition)obj).Y,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Y",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.QuaternionDefinition).GetProperty("Y", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

		JsonPropertyInfoValues<float> info2 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.QuaternionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.QuaternionDefinition)obj).Z,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Z",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.QuaternionDefinition).GetProperty("Z", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

		JsonPropertyInfoValues<float> info3 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.QuaternionDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.QuaternionDefinition)obj).W,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "W",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Game.Content.QuaternionDefinition).GetProperty("W", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null)
		};

		properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
		return properties;
	}

	/// <summary>
	/// Writes a quaternion as an object with X, Y, Z and W numbers in that fixed order. Like the
	/// position writer, it has no null branch.
	/// </summary>
	private void QuaternionDefinitionSerializeHandler(Utf8JsonWriter writer, QuaternionDefinition value)
	{
		writer.WriteStartObject();
		writer.WriteNumber(PropName_X, ((global::Game.Content.QuaternionDefinition)value).X);
		writer.WriteNumber(PropName_Y, ((global::Game.Content.QuaternionDefinition)value).Y);
		writer.WriteNumber(PropName_Z, ((global::Game.Content.QuaternionDefinition)value).Z);
		// W is written last, after X, Y and Z. Readers do not depend on this order, because the
		// creator maps members by name to their parameter slots.
		writer.WriteNumber(PropName_W, ((global::Game.Content.QuaternionDefinition)value).W);
		writer.WriteEndObject();
	}
}
