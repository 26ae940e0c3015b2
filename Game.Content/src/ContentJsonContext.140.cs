/*
 * Supplies System.Text.Json metadata and write logic for ThreatStartDefinition,
 * TradeShipClassDefinition and arrays of TradeShipClassDefinition. Each public accessor caches a
 * JsonTypeInfo that Options resolves. Each Create_ method either takes a runtime custom converter
 * or builds object or array metadata from three parts: a property table, a constructor-parameter
 * table and a serialize handler. On reading, init-only members travel as positional constructor
 * arguments, so the two tables must agree on names and positions. On writing, the handlers emit
 * camelCase names from the pre-encoded fields below and reject null in members declared
 * non-nullable.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Game.Content;
internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
  /// <summary>
  /// Property names pre-encoded once as UTF-8 JSON text, so the serialize handlers write camelCase
  /// keys without escaping them on every call; the key written for Holdings is "holdings", not the
  /// PropertyName "Holdings".
  /// </summary>
  private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
  private static readonly JsonEncodedText PropName_weight = JsonEncodedText.Encode("weight");
  private static readonly JsonEncodedText PropName_lengthMeters = JsonEncodedText.Encode("lengthMeters");
  private static readonly JsonEncodedText PropName_recruitmentIds = JsonEncodedText.Encode("recruitmentIds");
  private static readonly JsonEncodedText PropName_startingCredits = JsonEncodedText.Encode("startingCredits");
  private static readonly JsonEncodedText PropName_holdings = JsonEncodedText.Encode("holdings");
  private static readonly JsonEncodedText PropName_fleetNameKey = JsonEncodedText.Encode("fleetNameKey");
  private static readonly JsonEncodedText PropName_fleetCount = JsonEncodedText.Encode("fleetCount");
  private static readonly JsonEncodedText PropName_speedFactor = JsonEncodedText.Encode("speedFactor");
  private static readonly JsonEncodedText PropName_settlementRunsOnly = JsonEncodedText.Encode("settlementRunsOnly");
  /// <summary>
  /// Constructor-parameter table for ThreatSettings: three non-nullable int init-only members at
  /// positions 0, 1 and 2, each marked as a member initializer so reading supplies them before the
  /// object exists.
  /// </summary>
  private static JsonParameterInfoValues[] ThreatSettingsCtorParamInit() => [
    new()
    {
      // Name must match the init-only property name, because reading binds the JSON member to this
      // parameter by name and then places it in the argument array at Position.
      Name = "FallenEmpireCount",
      ParameterType = typeof(int),
      Position = 0,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "MarauderCount",
      ParameterType = typeof(int),
      Position = 1,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "CrisisEarliestTurn",
      ParameterType = typeof(int),
      Position = 2,
      IsNullable = false,
      IsMemberInitializer = true,
    }];
  /// <summary>
  /// Lazily resolves the metadata through Options on first access and caches it in the backing
  /// field; later reads return the same instance without asking Options again.
  /// </summary>
  public JsonTypeInfo<ThreatStartDefinition> ThreatStartDefinition => _ThreatStartDefinition ??= (JsonTypeInfo<ThreatStartDefinition>)Options.GetTypeInfo(typeof(ThreatStartDefinition));
  /// <summary>
  /// Builds ThreatStartDefinition metadata for the given options; OriginatingResolver is set on
  /// whichever path produced the info.
  /// </summary>
  private JsonTypeInfo<ThreatStartDefinition> Create_ThreatStartDefinition(JsonSerializerOptions options)
  {
    // If the options register a custom converter for this type, that converter's type info is used
    // as is and none of the metadata below is built.
    if (!TryGetTypeInfoForRuntimeCustomConverter<ThreatStartDefinition>(
      options,
      out JsonTypeInfo<ThreatStartDefinition>? jsonTypeInfo))
    {
      // Object metadata with no parameterless creator: reading gathers the five values into an
      // argument array indexed by ThreatStartDefinitionCtorParamInit positions (0 Holdings, 1
      // RecruitmentIds, 2 FleetCount, 3 StartingCredits, 4 FleetNameKey) and the creator assigns
      // them in an object initializer, so reordering either side breaks the casts.
      JsonObjectInfoValues<ThreatStartDefinition> objectInfo = new()
      {
        ObjectCreator = null,
        ObjectWithParameterizedConstructorCreator = static args => new ThreatStartDefinition { Holdings = (FactionCreationHolding[])args[0], RecruitmentIds = (string[])args[1], FleetCount = (IntRangeDefinition)args[2], StartingCredits = (IntRangeDefinition)args[3], FleetNameKey = (string)args[4] },
        PropertyMetadataInitializer = _ => ThreatStartDefinitionPropInit(options),
        ConstructorParameterMetadataInitializer = ThreatStartDefinitionCtorParamInit,
        ConstructorAttributeProviderFactory = static () => typeof(ThreatStartDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
        SerializeHandler = ThreatStartDefinitionSerializeHandler,
      };
      // Property metadata is built lazily through PropertyMetadataInitializer, which ignores its
      // argument and uses the captured options.
      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
      // No type-level number handling is set, so the options' own NumberHandling applies to
      // numeric members.
      jsonTypeInfo.NumberHandling = null;
    }
    // Records this context as the resolver that produced the info, on both the converter path and
    // the metadata path.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Builds the five property entries for ThreatStartDefinition; every Setter throws because all
  /// five are init-only and are only ever assigned through the constructor-argument path.
  /// </summary>
  private static JsonPropertyInfo[] ThreatStartDefinitionPropInit(JsonSerializerOptions options)
  {
    // Array size must equal the number of entries filled below.
    JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
    JsonPropertyInfoValues<FactionCreationHolding[]> info0 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ThreatStartDefinition),
      Converter = null,
      Getter = static obj => ((ThreatStartDefinition)obj).Holdings,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "Holdings",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ThreatStartDefinition).GetProperty("Holdings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(FactionCreationHolding[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // Holdings is required, so reading fails when the JSON object lacks it, and it is flagged
    // non-nullable for both get and set.
    properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    properties[0].IsRequired = true;
    properties[0].IsGetNullable = false;
    properties[0].IsSetNullable = false;
    JsonPropertyInfoValues<string[]> info1 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ThreatStartDefinition),
      Converter = null,
      Getter = static obj => ((ThreatStartDefinition)obj).RecruitmentIds,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "RecruitmentIds",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ThreatStartDefinition).GetProperty("RecruitmentIds", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // RecruitmentIds gets the same required, non-nullable treatment as Holdings.
    properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
    properties[1].IsRequired = true;
    properties[1].IsGetNullable = false;
    properties[1].IsSetNullable = false;
    JsonPropertyInfoValues<IntRangeDefinition> info2 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ThreatStartDefinition),
      Converter = null,
      Getter = static obj => ((ThreatStartDefinition)obj).FleetCount,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "FleetCount",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ThreatStartDefinition).GetProperty("FleetCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // FleetCount is required and non-nullable; the serialize handler also throws if it is null.
    properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
    properties[2].IsRequired = true;
    properties[2].IsGetNullable = false;
    properties[2].IsSetNullable = false;
    JsonPropertyInfoValues<IntRangeDefinition> info3 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ThreatStartDefinition),
      Converter = null,
      Getter = static obj => ((ThreatStartDefinition)obj).StartingCredits,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "StartingCredits",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ThreatStartDefinition).GetProperty("StartingCredits", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // StartingCredits is required and non-nullable, like FleetCount.
    properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
    properties[3].IsRequired = true;
    properties[3].IsGetNullable = false;
    properties[3].IsSetNullable = false;
    // FleetNameKey is the only optional member: it is not required and keeps the default
    // nullability flags, so it may be absent or null in JSON.
    JsonPropertyInfoValues<string?> info4 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ThreatStartDefinition),
      Converter = null,
      Getter = static obj => ((ThreatStartDefinition)obj).FleetNameKey,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "FleetNameKey",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ThreatStartDefinition).GetProperty("FleetNameKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // No IsRequired or nullability settings follow, unlike entries 0 to 3.
    properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
    return properties;
  }
  /// <summary>
  /// Writes a ThreatStartDefinition as a JSON object in a fixed key order: holdings,
  /// recruitmentIds, fleetCount, startingCredits, then fleetNameKey.
  /// </summary>
  private void ThreatStartDefinitionSerializeHandler(Utf8JsonWriter writer, ThreatStartDefinition? value)
  {
    // A null instance becomes the JSON literal null rather than an empty object.
    if (value == null)
    {
      writer.WriteNullValue();
      return;
    }
    writer.WriteStartObject();
    // Each non-nullable member is read into a local once, checked, and then handed to its own
    // serialize handler.
    FactionCreationHolding[] __value_Holdings = value.Holdings;
    // A null here means the object breaks its non-nullable declaration; the handler throws a
    // JsonException naming the camelCase key instead of writing null.
    if (__value_Holdings == null)
    {
      ThrowPropertyNullException("holdings");
    }
    // The property name is written before the nested value so the array handler writes only the
    // array itself.
    writer.WritePropertyName(PropName_holdings);
    FactionCreationHoldingArraySerializeHandler(writer, __value_Holdings);
    // Same read-check-write sequence as Holdings, using the string array handler.
    string[] __value_RecruitmentIds = value.RecruitmentIds;
    if (__value_RecruitmentIds == null)
    {
      ThrowPropertyNullException("recruitmentIds");
    }
    writer.WritePropertyName(PropName_recruitmentIds);
    StringArraySerializeHandler(writer, __value_RecruitmentIds);
    // IntRangeDefinition is compared with null, so it is a reference type here and gets the same
    // null check.
    IntRangeDefinition __value_FleetCount = value.FleetCount;
    if (__value_FleetCount == null)
    {
      ThrowPropertyNullException("fleetCount");
    }
    writer.WritePropertyName(PropName_fleetCount);
    IntRangeDefinitionSerializeHandler(writer, __value_FleetCount);
    // StartingCredits shares the IntRangeDefinition handler with FleetCount.
    IntRangeDefinition __value_StartingCredits = value.StartingCredits;
    if (__value_StartingCredits == null)
    {
      ThrowPropertyNullException("startingCredits");
    }
    writer.WritePropertyName(PropName_startingCredits);
    IntRangeDefinitionSerializeHandler(writer, __value_StartingCredits);
    // FleetNameKey has no null check; WriteString writes a null string as the JSON literal null
    // under the fleetNameKey key.
    writer.WriteString(PropName_fleetNameKey, value.FleetNameKey);
    writer.WriteEndObject();
    // Local helper shared by all four null checks; it always throws, so control never reaches the
    // following write.
    void ThrowPropertyNullException(string propertyName)
    {
      // The message carries the JSON key and the fixed type name, for example property 'holdings'
      // on type 'ThreatStartDefinition'.
      throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ThreatStartDefinition"));
    }
  }
  /// <summary>
  /// Constructor-parameter table for ThreatStartDefinition; positions 0 to 4 must match the
  /// argument indexes cast in ObjectWithParameterizedConstructorCreator.
  /// </summary>
  private static JsonParameterInfoValues[] ThreatStartDefinitionCtorParamInit() => [
    new()
    {
      // Only FleetNameKey, at position 4, is nullable; the other four parameters reject null to
      // match their property entries.
      Name = "Holdings",
      ParameterType = typeof(FactionCreationHolding[]),
      Position = 0,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "RecruitmentIds",
      ParameterType = typeof(string[]),
      Position = 1,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "FleetCount",
      ParameterType = typeof(IntRangeDefinition),
      Position = 2,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "StartingCredits",
      ParameterType = typeof(IntRangeDefinition),
      Position = 3,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "FleetNameKey",
      ParameterType = typeof(string),
      Position = 4,
      IsNullable = true,
      IsMemberInitializer = true,
    }];
  /// <summary>
  /// Lazily resolves and caches the TradeShipClassDefinition metadata through Options, in the same
  /// way as ThreatStartDefinition.
  /// </summary>
  public JsonTypeInfo<TradeShipClassDefinition> TradeShipClassDefinition => _TradeShipClassDefinition ??= (JsonTypeInfo<TradeShipClassDefinition>)Options.GetTypeInfo(typeof(TradeShipClassDefinition));
  /// <summary>
  /// Same shape as Create_ThreatStartDefinition, except that only three of the five members go
  /// through the constructor-argument path.
  /// </summary>
  private JsonTypeInfo<TradeShipClassDefinition> Create_TradeShipClassDefinition(JsonSerializerOptions options)
  {
    // A runtime custom converter for TradeShipClassDefinition, if the options register one,
    // replaces the metadata built below.
    if (!TryGetTypeInfoForRuntimeCustomConverter<TradeShipClassDefinition>(
      options,
      out JsonTypeInfo<TradeShipClassDefinition>? jsonTypeInfo))
    {
      // Only the init-only members Id, LengthMeters and SettlementRunsOnly are constructor
      // arguments, at positions 0, 1 and 2; SpeedFactor and Weight have real setters and are
      // assigned after the object is created.
      JsonObjectInfoValues<TradeShipClassDefinition> objectInfo = new()
      {
        ObjectCreator = null,
        ObjectWithParameterizedConstructorCreator = static args => new TradeShipClassDefinition { Id = (string)args[0], LengthMeters = (float)args[1], SettlementRunsOnly = (bool)args[2] },
        PropertyMetadataInitializer = _ => TradeShipClassDefinitionPropInit(options),
        ConstructorParameterMetadataInitializer = TradeShipClassDefinitionCtorParamInit,
        ConstructorAttributeProviderFactory = static () => typeof(TradeShipClassDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
        SerializeHandler = TradeShipClassDefinitionSerializeHandler,
      };
      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
      // Leaves number handling to the options, which matters here because LengthMeters,
      // SpeedFactor and Weight are numeric.
      jsonTypeInfo.NumberHandling = null;
    }
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Builds five property entries; three are init-only with throwing setters and two are settable.
  /// </summary>
  private static JsonPropertyInfo[] TradeShipClassDefinitionPropInit(JsonSerializerOptions options)
  {
    // Five entries, in the order Id, LengthMeters, SpeedFactor, Weight, SettlementRunsOnly.
    JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
    JsonPropertyInfoValues<string> info0 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(TradeShipClassDefinition),
      Converter = null,
      Getter = static obj => ((TradeShipClassDefinition)obj).Id,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "Id",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(TradeShipClassDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // Id is required and non-nullable; the serialize handler checks it for null before writing.
    properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    properties[0].IsRequired = true;
    properties[0].IsGetNullable = false;
    properties[0].IsSetNullable = false;
    JsonPropertyInfoValues<float> info1 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(TradeShipClassDefinition),
      Converter = null,
      Getter = static obj => ((TradeShipClassDefinition)obj).LengthMeters,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "LengthMeters",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(TradeShipClassDefinition).GetProperty("LengthMeters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // LengthMeters is required but gets no nullability flags, since a float cannot be null.
    properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
    properties[1].IsRequired = true;
    // SpeedFactor has a working setter, so reading assigns it after construction; it is not
    // required, so when absent it keeps its value from construction.
    JsonPropertyInfoValues<float> info2 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(TradeShipClassDefinition),
      Converter = null,
      Getter = static obj => ((TradeShipClassDefinition)obj).SpeedFactor,
      Setter = static (obj, value) => ((TradeShipClassDefinition)obj).SpeedFactor = value,
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "SpeedFactor",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(TradeShipClassDefinition).GetProperty("SpeedFactor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
    // Weight is an int with a working setter and is optional, handled like SpeedFactor.
    JsonPropertyInfoValues<int> info3 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(TradeShipClassDefinition),
      Converter = null,
      Getter = static obj => ((TradeShipClassDefinition)obj).Weight,
      Setter = static (obj, value) => ((TradeShipClassDefinition)obj).Weight = value,
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "Weight",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(TradeShipClassDefinition).GetProperty("Weight", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
    // SettlementRunsOnly is init-only but not required; when the key is absent the constructor
    // argument keeps the bool default, false.
    JsonPropertyInfoValues<bool> info4 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(TradeShipClassDefinition),
      Converter = null,
      Getter = static obj => ((TradeShipClassDefinition)obj).SettlementRunsOnly,
      Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
      IgnoreCondition = default(JsonIgnoreCondition?),
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default(JsonNumberHandling?),
      PropertyName = "SettlementRunsOnly",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(TradeShipClassDefinition).GetProperty("SettlementRunsOnly", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
    return properties;
  }
  /// <summary>
  /// Writes a TradeShipClassDefinition as a JSON object in the key order id, lengthMeters,
  /// speedFactor, weight, settlementRunsOnly; this order differs from the constructor-parameter
  /// order, which reading does not depend on.
  /// </summary>
  private void TradeShipClassDefinitionSerializeHandler(Utf8JsonWriter writer, TradeShipClassDefinition? value)
  {
    // A null instance becomes the JSON literal null; the array handler relies on this for null
    // elements.
    if (value == null)
    {
      writer.WriteNullValue();
      return;
    }
    writer.WriteStartObject();
    string? __value_Id = value.Id;
    // Id is the only reference-type member, so it is the only one checked; a null Id throws a
    // JsonException naming "id".
    if (__value_Id == null)
    {
      ThrowPropertyNullException("id");
    }
    writer.WriteString(PropName_id, __value_Id);
    // Float values go straight to the writer, which rejects NaN and infinities with an exception
    // instead of writing them.
    writer.WriteNumber(PropName_lengthMeters, value.LengthMeters);
    writer.WriteNumber(PropName_speedFactor, value.SpeedFactor);
    writer.WriteNumber(PropName_weight, value.Weight);
    // Writes true or false under the settlementRunsOnly key.
    writer.WriteBoolean(PropName_settlementRunsOnly, value.SettlementRunsOnly);
    writer.WriteEndObject();
    // Local helper used only for Id; it always throws.
    void ThrowPropertyNullException(string propertyName)
    {
      throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "TradeShipClassDefinition"));
    }
  }
  /// <summary>
  /// Constructor-parameter table for TradeShipClassDefinition; it lists only the three init-only
  /// members, at the positions used by the creator's casts.
  /// </summary>
  private static JsonParameterInfoValues[] TradeShipClassDefinitionCtorParamInit() => [
    new()
    {
      // Id is non-nullable, matching its property entry and the write-side check.
      Name = "Id",
      ParameterType = typeof(string),
      Position = 0,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "LengthMeters",
      ParameterType = typeof(float),
      Position = 1,
      IsNullable = false,
      IsMemberInitializer = true,
    },
    new()
    {
      Name = "SettlementRunsOnly",
      ParameterType = typeof(bool),
      Position = 2,
      IsNullable = false,
      IsMemberInitializer = true,
    }];
  /// <summary>
  /// Lazily resolves and caches the metadata for TradeShipClassDefinition arrays through Options.
  /// </summary>
  public JsonTypeInfo<TradeShipClassDefinition[]> TradeShipClassDefinitionArray => _TradeShipClassDefinitionArray ??= (JsonTypeInfo<TradeShipClassDefinition[]>)Options.GetTypeInfo(typeof(TradeShipClassDefinition[]));
  /// <summary>
  /// Builds array metadata with an element type of TradeShipClassDefinition, unless a custom
  /// converter for the array type is registered.
  /// </summary>
  private JsonTypeInfo<TradeShipClassDefinition[]> Create_TradeShipClassDefinitionArray(JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<TradeShipClassDefinition[]>(
      options,
      out JsonTypeInfo<TradeShipClassDefinition[]>? jsonTypeInfo))
    {
      // Sets no creator; only the write handler is supplied, and reading relies on the array
      // metadata built from the element type.
      JsonCollectionInfoValues<TradeShipClassDefinition[]> collectionInfo = new()
      {
        ObjectCreator = null,
        SerializeHandler = TradeShipClassDefinitionArraySerializeHandler,
      };
      // Element metadata is resolved separately through the options, so elements are read using
      // the TradeShipClassDefinition metadata above.
      jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<TradeShipClassDefinition>(options, collectionInfo);
      jsonTypeInfo.NumberHandling = null;
    }
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Writes the array by calling the element handler for each item in index order.
  /// </summary>
  private void TradeShipClassDefinitionArraySerializeHandler(Utf8JsonWriter writer, TradeShipClassDefinition[]? value)
  {
    // A null array is written as null, while an empty array produces [] because the loop body
    // never runs.
    if (value == null)
    {
      writer.WriteNullValue();
      return;
    }
    writer.WriteStartArray();
    for (int i = 0; i < value.Length; i++)
    {
      // Null elements do not throw here; the element handler writes each one as the JSON literal
      // null.
      TradeShipClassDefinitionSerializeHandler(writer, value[i]);
    }
    writer.WriteEndArray();
  }
}
