/*
 * Describes how the JSON serializer context writes and rebuilds generation settings without
 * reflecting over the types at run time. StellarVariationDefinitionSerializeHandler writes one
 * StellarVariationDefinition as a flat JSON object and hands each nested range or class array to a
 * sibling handler on the same context. StellarVariationDefinitionCtorParamInit lists that type's
 * twenty members by slot position. For SystemCompositionDefinition, a lazily cached property
 * fetches its type info through the options, and Create_SystemCompositionDefinition builds that
 * info by pairing a positional creator with property metadata and a serialize handler.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

internal sealed partial class GenerationFingerprintJsonContext : JsonSerializerContext
{
	/// <summary>
	/// Writes the members in a fixed order, which sets the property order of the emitted JSON, so
	/// reordering these calls changes the output text even when the values are unchanged. The order
	/// matches the Position values in StellarVariationDefinitionCtorParamInit below.
	/// </summary>
	private void StellarVariationDefinitionSerializeHandler(System.Text.Json.Utf8JsonWriter writer, StellarVariationDefinition? value)
	{
		// The cast to object makes this a reference check that skips any == operator the type may
		// overload; a null instance becomes a JSON null literal instead of an object.
		if ((object)value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_Classes);
		// Nested values are not written here; each one is delegated to the handler for its type,
		// which writes its own value at the current position.
		this.StellarClassDefinitionArraySerializeHandler(writer, value.Classes);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_FlowStrength);
		this.FloatRangeDefinitionSerializeHandler(writer, value.FlowStrength);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_FlowSpeed);
		this.FloatRangeDefinitionSerializeHandler(writer, value.FlowSpeed);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_SurfaceTiling);
		this.FloatRangeDefinitionSerializeHandler(writer, value.SurfaceTiling);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_SurfaceContrast);
		this.FloatRangeDefinitionSerializeHandler(writer, value.SurfaceContrast);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_LimbFloor);
		this.FloatRangeDefinitionSerializeHandler(writer, value.LimbFloor);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_LimbPower);
		this.FloatRangeDefinitionSerializeHandler(writer, value.LimbPower);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_HotColorBlend);
		this.FloatRangeDefinitionSerializeHandler(writer, value.HotColorBlend);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_CellStrength);
		this.FloatRangeDefinitionSerializeHandler(writer, value.CellStrength);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_CellBias);
		this.FloatRangeDefinitionSerializeHandler(writer, value.CellBias);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_HeatStart);
		this.FloatRangeDefinitionSerializeHandler(writer, value.HeatStart);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_HeatWidth);
		this.FloatRangeDefinitionSerializeHandler(writer, value.HeatWidth);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_DarkHeat);
		this.FloatRangeDefinitionSerializeHandler(writer, value.DarkHeat);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_RimPower);
		this.FloatRangeDefinitionSerializeHandler(writer, value.RimPower);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_RimStrength);
		this.FloatRangeDefinitionSerializeHandler(writer, value.RimStrength);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_CoronaDiameterRatio);
		this.FloatRangeDefinitionSerializeHandler(writer, value.CoronaDiameterRatio);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_CoronaIntensity);
		this.FloatRangeDefinitionSerializeHandler(writer, value.CoronaIntensity);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_RotationSpeed);
		this.FloatRangeDefinitionSerializeHandler(writer, value.RotationSpeed);
		// IlluminationGain is the only plain float member, so it is written inline as a number
		// with its name in one call rather than through a range handler.
		writer.WriteNumber(GenerationFingerprintJsonContext.PropName_IlluminationGain, value.IlluminationGain);
		writer.WritePropertyName(GenerationFingerprintJsonContext.PropName_IlluminationLimits);
		this.FloatRangeDefinitionSerializeHandler(writer, value.IlluminationLimits);
		writer.WriteEndObject();
	}
	/// <summary>
	/// Each of the twenty entries tells the deserializer which slot of the argument array a
	/// member's value goes into, from Classes at 0 to IlluminationLimits at 19. IsMemberInitializer
	/// set to true means the values are assigned as object-initializer members rather than passed
	/// to a constructor parameter, and IsNullable false marks each slot as not expecting null.
	/// </summary>
	private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StellarVariationDefinitionCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[20]
	{
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			// The Name ties this slot to the property of the same name, so renaming a property
			// without changing this string breaks the mapping.
			Name = "Classes",
			ParameterType = typeof(StellarClassDefinition[]),
			Position = 0,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "FlowStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 1,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "FlowSpeed",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 2,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "SurfaceTiling",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 3,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "SurfaceContrast",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 4,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "LimbFloor",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 5,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "LimbPower",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 6,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "HotColorBlend",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 7,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "CellStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 8,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "CellBias",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 9,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "HeatStart",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 10,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "HeatWidth",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 11,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "DarkHeat",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 12,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "RimPower",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 13,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "RimStrength",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 14,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "CoronaDiameterRatio",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 15,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "CoronaIntensity",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 16,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "RotationSpeed",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 17,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "IlluminationGain",
			ParameterType = typeof(float),
			Position = 18,
			IsNullable = false,
			IsMemberInitializer = true
		},
		new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
		{
			Name = "IlluminationLimits",
			ParameterType = typeof(FloatRangeDefinition),
			Position = 19,
			IsNullable = false,
			IsMemberInitializer = true
		}
	};
	/// <summary>
	/// Returns the cached type info when the backing field is set; otherwise it asks the options to
	/// resolve the type, stores the result in the field, and returns it. Later reads reuse the
	/// stored instance.
	/// </summary>
	public System.Text.Json.Serialization.Metadata.JsonTypeInfo<SystemCompositionDefinition> SystemCompositionDefinition
	{
		get
		{
			// The options return an untyped JsonTypeInfo, so the cast to the generic form is
			// needed for callers that pass this to typed serializer overloads.
			return this._SystemCompositionDefinition ?? (this._SystemCompositionDefinition = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<SystemCompositionDefinition>)base.Options.GetTypeInfo(typeof(SystemCompositionDefinition)));
		}
	}
	/// <summary>
	/// If the options already carry a converter for SystemCompositionDefinition,
	/// TryGetTypeInfoForRuntimeCustomConverter supplies the type info and the metadata below is
	/// skipped. In both cases this context is recorded as the resolver before the info is returned.
	/// </summary>
	private System.Text.Json.Serialization.Metadata.JsonTypeInfo<SystemCompositionDefinition> Create_SystemCompositionDefinition(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<SystemCompositionDefinition>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<SystemCompositionDefinition> jsonTypeInfo))
		{
			// ObjectCreator is null, so instances are built only through the parameterized
			// creator. It reads a 31-slot argument array in which each index matches one member,
			// for example 0 for DepositPlanetIds, 23 for PlacementAttempts and 30 for
			// StarDescriptionKey. The casts at 23 and 24 unbox to int and float, so those slots
			// must hold values boxed as exactly those types or the cast throws. The property
			// initializer ignores the context it is given and uses the options captured by this
			// method. The attribute provider looks up a parameterless instance constructor, public
			// or not.
			System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<SystemCompositionDefinition> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<SystemCompositionDefinition>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = delegate(object?[] args)
				{
					// Every value is set by object initializer from its slot, which agrees with
					// the member-initializer style used for the other definition types in this
					// context.
					return new SystemCompositionDefinition
					{
						DepositPlanetIds = (System.Collections.Generic.Dictionary<string, string[]>)args[0],
						MoonPlanetIds = (string[])args[1],
						SettlementModelIds = (string[])args[2],
						SettlementDiameter = (FloatRangeDefinition)args[3],
						SettlementNameKey = (string)args[4],
						SettlementDescriptionKey = (string)args[5],
						HoldingsPerStellarHost = (IntRangeDefinition)args[6],
						Stars = (IntRangeDefinition)args[7],
						Planets = (IntRangeDefinition)args[8],
						Moons = (IntRangeDefinition)args[9],
						StarDistance = (FloatRangeDefinition)args[10],
						PlanetDistance = (FloatRangeDefinition)args[11],
						LocalPlanetDistance = (FloatRangeDefinition)args[12],
						MoonDistance = (FloatRangeDefinition)args[13],
						PlanetDiameter = (FloatRangeDefinition)args[14],
						MoonDiameter = (FloatRangeDefinition)args[15],
						OrbitSpeed = (FloatRangeDefinition)args[16],
						OrbitEccentricity = (FloatRangeDefinition)args[17],
						OrbitInclination = (FloatRangeDefinition)args[18],
						PlanetOrbitInclination = (FloatRangeDefinition)args[19],
						LocalPlanetOrbitInclination = (FloatRangeDefinition)args[20],
						StructureDistance = (FloatRangeDefinition)args[21],
						StructureScale = (FloatRangeDefinition)args[22],
						PlacementAttempts = (int)args[23],
						Clearance = (float)args[24],
						PlanetNameKey = (string)args[25],
						PlanetDescriptionKey = (string)args[26],
						MoonNameKey = (string)args[27],
						MoonDescriptionKey = (string)args[28],
						StarNameKey = (string)args[29],
						StarDescriptionKey = (string)args[30]
					};
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => SystemCompositionDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = SystemCompositionDefinitionCtorParamInit,
				ConstructorAttributeProviderFactory = () => typeof(SystemCompositionDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
				SerializeHandler = SystemCompositionDefinitionSerializeHandler
			};
			// Combines the creator, metadata initializers and serialize handler into one type info
			// bound to the given options.
			jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// Null means this type adds no number-handling override of its own, so the setting
			// from the options applies.
			jsonTypeInfo.NumberHandling = null;
		}
		// Set on both paths, including type info that came from a runtime converter, so that info
		// is marked as produced by this context.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
