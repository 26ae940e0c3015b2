/*
 * Builds System.Text.Json metadata for content definitions: faction voice definitions and their
 * lines, arrays of both, the voice-situation enum, and the fallen-empire rules object. Each
 * Create_ method asks TryGetTypeInfoForRuntimeCustomConverter first and builds metadata only when
 * that returns false; either way it stamps this context as the originating resolver. Reading goes
 * through a parameterized creator that receives the collected values in constructor-parameter
 * order, because every property setter throws. Writing goes through fast-path handlers that nest:
 * an array handler calls the element handler, which calls the handlers for its own members with
 * the shared pre-encoded property names.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	/// <summary>
	/// Produces the object metadata for FactionVoiceDefinition; reached through
	/// Options.GetTypeInfo, which the lazy FactionVoiceDefinitionArray-style getters call.
	/// </summary>
	private JsonTypeInfo<FactionVoiceDefinition> Create_FactionVoiceDefinition(JsonSerializerOptions options)
	{
		// If this returns true, the type info it produced is used as is and none of the metadata
		// below is built.
		if (!TryGetTypeInfoForRuntimeCustomConverter<FactionVoiceDefinition>(options, out JsonTypeInfo<FactionVoiceDefinition> jsonTypeInfo))
		{
			// ObjectCreator is null, so deserialization never creates an empty instance; it
			// gathers values into args and calls the parameterized creator. args[0] and args[1]
			// must line up with Position 0 (Id) and 1 (Lines) in
			// FactionVoiceDefinitionCtorParamInit, or the casts fail.
			JsonObjectInfoValues<FactionVoiceDefinition> objectInfo = new JsonObjectInfoValues<FactionVoiceDefinition>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new FactionVoiceDefinition
				{
					Id = (string)args[0],
					Lines = (FactionVoiceLineDefinition[])args[1],
				},
				PropertyMetadataInitializer = _ => FactionVoiceDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = static () => FactionVoiceDefinitionCtorParamInit(),
				ConstructorAttributeProviderFactory = static () => typeof(FactionVoiceDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = FactionVoiceDefinitionSerializeHandler
			};
			// NumberHandling null leaves number handling to the options rather than fixing it for
			// this type.
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		// Set on both paths so the info reports this context as its source even when it came from
		// a runtime converter.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Describes the two members, Id and Lines, in a fixed order that matches the creator
	/// arguments; each getter casts the boxed object back to FactionVoiceDefinition.
	/// </summary>
	private static JsonPropertyInfo[] FactionVoiceDefinitionPropInit(JsonSerializerOptions options)
	{
		// Sized to the exact member count; adding a member to the type means growing this array
		// and the parameter list together.
		JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
		JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(FactionVoiceDefinition),
			Converter = null,
			Getter = static obj => ((FactionVoiceDefinition)obj).Id,
			Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(FactionVoiceDefinition).GetProperty("Id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
		};
		// JsonPropertyName is null, so the JSON name of Id is left to the options' naming policy,
		// while the serialize handler below writes the fixed name id.
		properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
		// Required: a JSON object without this member fails to deserialize instead of leaving Id
		// unset.
		properties[0].IsRequired = true;
		// Marked non-nullable for both reading and writing, matching the null check the serialize
		// handler performs.
		properties[0].IsGetNullable = false;
		properties[0].IsSetNullable = false;
		JsonPropertyInfoValues<FactionVoiceLineDefinition[]> info1 = new JsonPropertyInfoValues<FactionVoiceLineDefinition[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(FactionVoiceDefinition),
			Converter = null,
			Getter = static obj => ((FactionVoiceDefinition)obj).Lines,
			Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Lines",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(FactionVoiceDefinition).GetProperty("Lines", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(FactionVoiceLineDefinition[]), Array.Empty<Type>(), null),
		};
		properties[1] = JsonMetadataServices.CreatePropertyInfo<FactionVoiceLineDefinition[]>(options, info1);
		// Lines is required too, so an object with an id but no lines member is rejected on read.
		properties[1].IsRequired = true;
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;
		return properties;
	}

	/// <summary>
	/// Fast write path: a null instance becomes the JSON literal null; otherwise it writes
	/// {"id":...,"lines":[...]} with members in that order.
	/// </summary>
	private void FactionVoiceDefinitionSerializeHandler(Utf8JsonWriter writer, FactionVoiceDefinition value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();
		string idValue = value.Id;
		// A null Id is never written as null; the local helper throws a JsonException naming the
		// member and type, after WriteStartObject has already run, so the writer is left
		// mid-object.
		if (idValue is null)
		{
			ThrowPropertyNullException("id");
		}

		writer.WriteString(PropName_id, idValue);
		FactionVoiceLineDefinition[] linesValue = value.Lines;
		if (linesValue is null)
		{
			ThrowPropertyNullException("lines");
		}

		// Lines goes through the element-array handler, which writes [] for an empty array and
		// each line object in index order.
		writer.WritePropertyName(PropName_lines);
		FactionVoiceLineDefinitionArraySerializeHandler(writer, linesValue);
		writer.WriteEndObject();
		// Local helper shared by both null checks so the message differs only in the property name
		// passed in.
		void ThrowPropertyNullException(string propertyName)
		{
			throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FactionVoiceDefinition"));
		}
	}

	/// <summary>
	/// Parameter metadata for the creator: Position decides which args slot each value lands in.
	/// IsMemberInitializer true matches the object-initializer creator above rather than real
	/// constructor parameters.
	/// </summary>
	private static JsonParameterInfoValues[] FactionVoiceDefinitionCtorParamInit() => new JsonParameterInfoValues[]
	{
		new JsonParameterInfoValues
		{
			Name = "Id",
			ParameterType = typeof(string),
			Position = 0,
			IsNullable = false,
			IsMemberInitializer = true,
		},
		new JsonParameterInfoValues
		{
			Name = "Lines",
			ParameterType = typeof(FactionVoiceLineDefinition[]),
			Position = 1,
			IsNullable = false,
			IsMemberInitializer = true,
		},
	};

	/// <summary>
	/// Gets metadata for the <see cref="FactionVoiceDefinition"/> array type.
	/// </summary>
	public JsonTypeInfo<FactionVoiceDefinition[]> FactionVoiceDefinitionArray
	{
		// Resolves once through Options.GetTypeInfo and caches the result in the backing field;
		// later calls return the cached info.
		get => _FactionVoiceDefinitionArray ?? (_FactionVoiceDefinitionArray = (JsonTypeInfo<FactionVoiceDefinition[]>)Options.GetTypeInfo(typeof(FactionVoiceDefinition[])));
	}

	/// <summary>
	/// Array metadata reuses FactionVoiceDefinitionArraySerializeHandler for writing; ObjectCreator
	/// null leaves array construction to CreateArrayInfo.
	/// </summary>
	private JsonTypeInfo<FactionVoiceDefinition[]> Create_FactionVoiceDefinitionArray(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<FactionVoiceDefinition[]>(options, out JsonTypeInfo<FactionVoiceDefinition[]> jsonTypeInfo))
		{
			JsonCollectionInfoValues<FactionVoiceDefinition[]> collectionInfo = new JsonCollectionInfoValues<FactionVoiceDefinition[]>
			{
				ObjectCreator = null,
				SerializeHandler = FactionVoiceDefinitionArraySerializeHandler,
			};
			jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Null array writes null; otherwise each element is written in order, so a null element
	/// becomes a null entry and two elements give [{...},{...}].
	/// </summary>
	private void FactionVoiceDefinitionArraySerializeHandler(Utf8JsonWriter writer, FactionVoiceDefinition[] value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartArray();
		for (int i = 0; i < value.Length; i++)
		{
			FactionVoiceDefinitionSerializeHandler(writer, value[i]);
		}

		writer.WriteEndArray();
	}

	/// <summary>
	/// Gets metadata for the <see cref="FactionVoiceLineDefinition"/> type.
	/// </summary>
	public JsonTypeInfo<FactionVoiceLineDefinition> FactionVoiceLineDefinition
	{
		get => _FactionVoiceLineDefinition ?? (_FactionVoiceLineDefinition = (JsonTypeInfo<FactionVoiceLineDefinition>)Options.GetTypeInfo(typeof(FactionVoiceLineDefinition)));
	}

	/// <summary>
	/// Same pattern as FactionVoiceDefinition: args[0] is the Situation enum value and args[1] the
	/// TextKeys string array, matching FactionVoiceLineDefinitionCtorParamInit positions.
	/// </summary>
	private JsonTypeInfo<FactionVoiceLineDefinition> Create_FactionVoiceLineDefinition(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<FactionVoiceLineDefinition>(options, out JsonTypeInfo<FactionVoiceLineDefinition> jsonTypeInfo))
		{
			JsonObjectInfoValues<FactionVoiceLineDefinition> objectInfo = new JsonObjectInfoValues<FactionVoiceLineDefinition>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new FactionVoiceLineDefinition
				{
					Situation = (FactionVoiceSituation)args[0],
					TextKeys = (string[])args[1],
				},
				PropertyMetadataInitializer = _ => FactionVoiceLineDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = static () => FactionVoiceLineDefinitionCtorParamInit(),
				ConstructorAttributeProviderFactory = static () => typeof(FactionVoiceLineDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = FactionVoiceLineDefinitionSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Situation is a value type, so only IsRequired is set for it; TextKeys, a reference type,
	/// also gets the non-nullable flags.
	/// </summary>
	private static JsonPropertyInfo[] FactionVoiceLineDefinitionPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
		JsonPropertyInfoValues<FactionVoiceSituation> info0 = new JsonPropertyInfoValues<FactionVoiceSituation>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(FactionVoiceLineDefinition),
			Converter = null,
			Getter = static obj => ((FactionVoiceLineDefinition)obj).Situation,
			Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Situation",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(FactionVoiceLineDefinition).GetProperty("Situation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(FactionVoiceSituation), Array.Empty<Type>(), null),
		};
		properties[0] = JsonMetadataServices.CreatePropertyInfo<FactionVoiceSituation>(options, info0);
		// Required, so a line object without a situation member fails to read rather than taking
		// the enum's default value.
		properties[0].IsRequired = true;
		JsonPropertyInfoValues<string[]> info1 = new JsonPropertyInfoValues<string[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(FactionVoiceLineDefinition),
			Converter = null,
			Getter = static obj => ((FactionVoiceLineDefinition)obj).TextKeys,
			Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "TextKeys",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(FactionVoiceLineDefinition).GetProperty("TextKeys", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), Array.Empty<Type>(), null),
		};
		properties[1] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);
		properties[1].IsRequired = true;
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;
		return properties;
	}

	/// <summary>
	/// Writes {"situation":...,"textKeys":[...]}; a null line object becomes null, and a null
	/// TextKeys throws a JsonException naming textKeys.
	/// </summary>
	private void FactionVoiceLineDefinitionSerializeHandler(Utf8JsonWriter writer, FactionVoiceLineDefinition value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();
		writer.WritePropertyName(PropName_situation);
		// Situation is written through the FactionVoiceSituation type info rather than as a raw
		// number, so the string enum converter decides its form.
		JsonSerializer.Serialize(writer, value.Situation, FactionVoiceSituation);
		string[] textKeysValue = value.TextKeys;
		if (textKeysValue is null)
		{
			ThrowPropertyNullException("textKeys");
		}

		writer.WritePropertyName(PropName_textKeys);
		// Delegates to the shared string-array handler used for every string[] in this context.
		StringArraySerializeHandler(writer, textKeysValue);
		writer.WriteEndObject();
		void ThrowPropertyNullException(string propertyName)
		{
			throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FactionVoiceLineDefinition"));
		}
	}

	/// <summary>
	/// Position 0 is Situation and 1 is TextKeys; both must stay in step with the creator's args
	/// indices.
	/// </summary>
	private static JsonParameterInfoValues[] FactionVoiceLineDefinitionCtorParamInit() => new JsonParameterInfoValues[]
	{
		new JsonParameterInfoValues
		{
			Name = "Situation",
			ParameterType = typeof(FactionVoiceSituation),
			Position = 0,
			IsNullable = false,
			IsMemberInitializer = true,
		},
		new JsonParameterInfoValues
		{
			Name = "TextKeys",
			ParameterType = typeof(string[]),
			Position = 1,
			IsNullable = false,
			IsMemberInitializer = true,
		},
	};

	/// <summary>
	/// Gets metadata for the <see cref="FactionVoiceLineDefinition"/> array type.
	/// </summary>
	public JsonTypeInfo<FactionVoiceLineDefinition[]> FactionVoiceLineDefinitionArray
	{
		get => _FactionVoiceLineDefinitionArray ?? (_FactionVoiceLineDefinitionArray = (JsonTypeInfo<FactionVoiceLineDefinition[]>)Options.GetTypeInfo(typeof(FactionVoiceLineDefinition[])));
	}

	/// <summary>
	/// Array metadata for line definitions, written through
	/// FactionVoiceLineDefinitionArraySerializeHandler, which
	/// FactionVoiceDefinitionSerializeHandler also calls directly for Lines.
	/// </summary>
	private JsonTypeInfo<FactionVoiceLineDefinition[]> Create_FactionVoiceLineDefinitionArray(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<FactionVoiceLineDefinition[]>(options, out JsonTypeInfo<FactionVoiceLineDefinition[]> jsonTypeInfo))
		{
			JsonCollectionInfoValues<FactionVoiceLineDefinition[]> collectionInfo = new JsonCollectionInfoValues<FactionVoiceLineDefinition[]>
			{
				ObjectCreator = null,
				SerializeHandler = FactionVoiceLineDefinitionArraySerializeHandler,
			};
			jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Same loop as the definition array: null array gives null, empty gives [], elements in index
	/// order.
	/// </summary>
	private void FactionVoiceLineDefinitionArraySerializeHandler(Utf8JsonWriter writer, FactionVoiceLineDefinition[] value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartArray();
		for (int i = 0; i < value.Length; i++)
		{
			FactionVoiceLineDefinitionSerializeHandler(writer, value[i]);
		}

		writer.WriteEndArray();
	}

	/// <summary>
	/// Gets metadata for the <see cref="Content.FactionVoiceSituation"/> type.
	/// </summary>
	public JsonTypeInfo<FactionVoiceSituation> FactionVoiceSituation
	{
		// The property shares its name with the enum type, which is why the serialize handler
		// above can pass FactionVoiceSituation as type info.
		get => _FactionVoiceSituation ?? (_FactionVoiceSituation = (JsonTypeInfo<FactionVoiceSituation>)Options.GetTypeInfo(typeof(FactionVoiceSituation)));
	}

	private JsonTypeInfo<FactionVoiceSituation> Create_FactionVoiceSituation(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<FactionVoiceSituation>(options, out JsonTypeInfo<FactionVoiceSituation> jsonTypeInfo))
		{
			// The enum is handled by a JsonStringEnumConverter, so values are written as their
			// member names instead of their underlying integers; ExpandConverter adapts it to the
			// options before value info is created.
			JsonConverter converter = ExpandConverter(typeof(FactionVoiceSituation), new JsonStringEnumConverter<FactionVoiceSituation>(), options, true);
			jsonTypeInfo = JsonMetadataServices.CreateValueInfo<FactionVoiceSituation>(options, converter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Gets metadata for the <see cref="FallenEmpireRulesDefinition"/> type.
	/// </summary>
	public JsonTypeInfo<FallenEmpireRulesDefinition> FallenEmpireRulesDefinition
	{
		// Lazily resolved and cached like the other getters; first access triggers
		// Create_FallenEmpireRulesDefinition through the options.
		get => _FallenEmpireRulesDefinition ?? (_FallenEmpireRulesDefinition = (JsonTypeInfo<FallenEmpireRulesDefinition>)Options.GetTypeInfo(typeof(FallenEmpireRulesDefinition)));
	}

	private JsonTypeInfo<FallenEmpireRulesDefinition> Create_FallenEmpireRulesDefinition(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<FallenEmpireRulesDefinition>(options, out JsonTypeInfo<FallenEmpireRulesDefinition> jsonTypeInfo))
		{
			// Nineteen creator arguments, ints and IntRangeDefinition values, read by index from
			// args; each index must equal the Position of the matching parameter, and a type
			// mismatch in any cast throws during deserialization.
			JsonObjectInfoValues<FallenEmpireRulesDefinition> objectInfo = new JsonObjectInfoValues<FallenEmpireRulesDefinition>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new FallenEmpireRulesDefinition
				{
					SpherePercent = (int)args[0],
					AngerPerSystem = (IntRangeDefinition)args[1],
					AngerPerTakenSystem = (int)args[2],
					AngerDecayPerTurn = (int)args[3],
					GrievancePerTakenSystem = (int)args[4],
					DemandAnger = (IntRangeDefinition)args[5],
					DemandTurns = (IntRangeDefinition)args[6],
					DemandIncomePercent = (int)args[7],
					DemandMinimumCredits = (int)args[8],
					WarTurns = (IntRangeDefinition)args[9],
					ComplianceChancePercent = (int)args[10],
					AwakeningEarliestTurn = (int)args[11],
					AwakeningChancePerMille = (int)args[12],
					MaximumAwakened = (int)args[13],
					AwakeningFleets = (IntRangeDefinition)args[14],
					AwakeningFleetFillPercent = (int)args[15],
					AwakeningCredits = (int)args[16],
					AwakenedConquestWeight = (int)args[17],
					UpkeepPercent = (int)args[18],
				},
				PropertyMetadataInitializer = _ => FallenEmpireRulesDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = static () => FallenEmpireRulesDefinitionCtorParamInit(),
				ConstructorAttributeProviderFactory = static () => typeof(FallenEmpireRulesDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = FallenEmpireRulesDefinitionSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	#region JSON property names

	/// <summary>
	/// Property names are encoded once into JsonEncodedText and reused by every write, so the
	/// handlers do not re-escape them each time.
	/// </summary>
	private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
	private static readonly JsonEncodedText PropName_lines = JsonEncodedText.Encode("lines");
	private static readonly JsonEncodedText PropName_situation = JsonEncodedText.Encode("situation");
	private static readonly JsonEncodedText PropName_textKeys = JsonEncodedText.Encode("textKeys");

	#endregion

}
