/*
 * Supplies System.Text.Json metadata for two content types in a JsonSerializerContext. For
 * DiplomaticOfferDefinition it builds property metadata for its four int properties and a direct
 * writer that uses pre-encoded camelCase names. For DiscoveryAiDefinition it exposes a lazily
 * cached type info fetched through Options, and builds object metadata that creates instances from
 * a positional argument array. When the options carry a runtime custom converter for
 * DiscoveryAiDefinition, that converter's type info is used instead of the object metadata.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class ContentJsonContext : JsonSerializerContext
{
/// <summary>
/// Encoded once at type load, so each write reuses the escaped UTF-8 form. The serialize handler
/// always writes these exact camelCase names, whatever naming policy the options hold.
/// </summary>
private static readonly JsonEncodedText PropName_firstTurn = JsonEncodedText.Encode("firstTurn");
private static readonly JsonEncodedText PropName_lifetimeTurns = JsonEncodedText.Encode("lifetimeTurns");
private static readonly JsonEncodedText PropName_repeatDelayTurns = JsonEncodedText.Encode("repeatDelayTurns");
private static readonly JsonEncodedText PropName_maximumResourceUnits = JsonEncodedText.Encode("maximumResourceUnits");

/// <summary>
/// Fills a four-slot array in declaration order: FirstTurn, LifetimeTurns, RepeatDelayTurns, then
/// MaximumResourceUnits. Each entry leaves Converter and NumberHandling null, so the int converter
/// and number handling come from the options.
/// </summary>
private static JsonPropertyInfo[] DiplomaticOfferDefinitionPropInit(JsonSerializerOptions options)
{
	JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
	// The getter and setter lambdas cast the object to DiplomaticOfferDefinition, so passing any
	// other type throws InvalidCastException.
	JsonPropertyInfoValues<int> info = new JsonPropertyInfoValues<int>
	{
		IsProperty = true,
		IsPublic = true,
		IsVirtual = false,
		DeclaringType = typeof(DiplomaticOfferDefinition),
		Converter = null,
		Getter = static (object obj) => ((DiplomaticOfferDefinition)obj).FirstTurn,
		Setter = static (object obj, int value) => ((DiplomaticOfferDefinition)obj).FirstTurn = value,
		IgnoreCondition = null,
		HasJsonInclude = false,
		IsExtensionData = false,
		NumberHandling = null,
		PropertyName = "FirstTurn",
		JsonPropertyName = null,
		AttributeProviderFactory = static () => typeof(DiplomaticOfferDefinition).GetProperty("FirstTurn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
	};

	// Binds the raw values to these options, producing the metadata the serializer reads for this
	// property.
	properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info);
	JsonPropertyInfoValues<int> info0 = new JsonPropertyInfoValues<int>
	{
		IsProperty = true,
		IsPublic = true,
		IsVirtual = false,
		DeclaringType = typeof(DiplomaticOfferDefinition),
		Converter = null,
		Getter = static (object obj) => ((DiplomaticOfferDefinition)obj).LifetimeTurns,
		Setter = static (object obj, int value) => ((DiplomaticOfferDefinition)obj).LifetimeTurns = value,
		IgnoreCondition = null,
		HasJsonInclude = false,
		IsExtensionData = false,
		NumberHandling = null,
		PropertyName = "LifetimeTurns",
		JsonPropertyName = null,
		AttributeProviderFactory = static () => typeof(DiplomaticOfferDefinition).GetProperty("LifetimeTurns", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
	};

	properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
	JsonPropertyInfoValues<int> info1 = new JsonPropertyInfoValues<int>
	{
		IsProperty = true,
		IsPublic = true,
		IsVirtual = false,
		DeclaringType = typeof(DiplomaticOfferDefinition),
		Converter = null,
		Getter = static (object obj) => ((DiplomaticOfferDefinition)obj).RepeatDelayTurns,
		Setter = static (object obj, int value) => ((DiplomaticOfferDefinition)obj).RepeatDelayTurns = value,
		IgnoreCondition = null,
		HasJsonInclude = false,
		IsExtensionData = false,
		NumberHandling = null,
		PropertyName = "RepeatDelayTurns",
		JsonPropertyName = null,
		AttributeProviderFactory = static () => typeof(DiplomaticOfferDefinition).GetProperty("RepeatDelayTurns", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
	};

	properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
	JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>
	{
		IsProperty = true,
		IsPublic = true,
		IsVirtual = false,
		DeclaringType = typeof(DiplomaticOfferDefinition),
		Converter = null,
		Getter = static (object obj) => ((DiplomaticOfferDefinition)obj).MaximumResourceUnits,
		Setter = static (object obj, int value) => ((DiplomaticOfferDefinition)obj).MaximumResourceUnits = value,
		IgnoreCondition = null,
		HasJsonInclude = false,
		IsExtensionData = false,
		NumberHandling = null,
		PropertyName = "MaximumResourceUnits",
		JsonPropertyName = null,
		AttributeProviderFactory = static () => typeof(DiplomaticOfferDefinition).GetProperty("MaximumResourceUnits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
	};

	properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

	return properties;
}

/// <summary>
/// Writes the object straight to the writer without consulting the property metadata. A null
/// instance becomes a JSON null. For an offer with FirstTurn 3, LifetimeTurns 10, RepeatDelayTurns
/// 5 and MaximumResourceUnits 200, it writes
/// {"firstTurn":3,"lifetimeTurns":10,"repeatDelayTurns":5,"maximumResourceUnits":200}.
/// </summary>
private void DiplomaticOfferDefinitionSerializeHandler(Utf8JsonWriter writer, DiplomaticOfferDefinition? value)
{
	if (value == null)
	{
		writer.WriteNullValue();
		return;
	}

	writer.WriteStartObject();

	writer.WriteNumber(PropName_firstTurn, value.FirstTurn);
	writer.WriteNumber(PropName_lifetimeTurns, value.LifetimeTurns);
	writer.WriteNumber(PropName_repeatDelayTurns, value.RepeatDelayTurns);
	writer.WriteNumber(PropName_maximumResourceUnits, value.MaximumResourceUnits);
	writer.WriteEndObject();
}

public JsonTypeInfo<DiscoveryAiDefinition> DiscoveryAiDefinition
{
	get
	{
		// Caches on first read. The check is not locked, so concurrent first reads may each call
		// GetTypeInfo, and the field keeps whichever result is stored last.
		return _DiscoveryAiDefinition ?? (_DiscoveryAiDefinition = (JsonTypeInfo<DiscoveryAiDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.DiscoveryAiDefinition)));
	}
}

private JsonTypeInfo<DiscoveryAiDefinition> Create_DiscoveryAiDefinition(JsonSerializerOptions options)
{
	// Only when no runtime custom converter is registered for the type is the object metadata
	// below built. Either way, the result gets this context as its resolver.
	if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DiscoveryAiDefinition>(options, out JsonTypeInfo<global::Game.Content.DiscoveryAiDefinition>? jsonTypeInfo))
	{
		JsonObjectInfoValues<global::Game.Content.DiscoveryAiDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.DiscoveryAiDefinition>
		{
			// With ObjectCreator null, deserialization goes through the parameterized creator,
			// which reads values by array position. The position of each argument must line up
			// with the constructor parameter metadata.
			ObjectCreator = null,
			ObjectWithParameterizedConstructorCreator = static (object?[] args) => new global::Game.Content.DiscoveryAiDefinition
			{
				// Each slot is unboxed straight to int, so a null or non-int slot throws. For
				// example, a boxed 40 in args[0] sets ExplorationPercent to 40, and args[12] feeds
				// Variation.
				ExplorationPercent = (int)args[0]!,
				CreditsPerPoint = (int)args[1]!,
				ResearchTurnPoints = (int)args[2]!,
				SquadronPoints = (int)args[3]!,
				SurveyPoints = (int)args[4]!,
				StabilityPoints = (int)args[5]!,
				RelicPoints = (int)args[6]!,
				ChainPoints = (int)args[7]!,
				LandmarkPoints = (int)args[8]!,
				RestorationTurnPoints = (int)args[9]!,
				HazardPointsPerPercent = (int)args[10]!,
				RiskPoints = (int)args[11]!,
				Variation = (int)args[12]!,
			},
			PropertyMetadataInitializer = (JsonSerializerContext _) => DiscoveryAiDefinitionPropInit(options),
			ConstructorParameterMetadataInitializer = DiscoveryAiDefinitionCtorParamInit,
			ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.DiscoveryAiDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
			SerializeHandler = DiscoveryAiDefinitionSerializeHandler,
		};

		// Combines the creator, the property and parameter initializers, and the serialize handler
		// into the type info. A null NumberHandling leaves number handling to the options.
		jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.DiscoveryAiDefinition>(options, objectInfo);
		jsonTypeInfo.NumberHandling = null;
	}

	// Records this context as the source of the type info on both paths, including the
	// custom-converter path.
	jsonTypeInfo.OriginatingResolver = this;
	return jsonTypeInfo;
}
}
