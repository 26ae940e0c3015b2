/*
 * Supplies System.Text.Json metadata and direct write paths for campaign content: an array of
 * campaign system definitions, a campaign threats definition, and a cached accessor for a
 * work-light definition. Each public accessor asks Options for a type's metadata on first use and
 * caches it. The matching Create_ method builds that metadata, unless the options carry a custom
 * converter for the type. Object metadata joins three parts: a constructor-parameter table whose
 * positions index the args array given to a creator lambda, a property table describing each
 * member, and a serialize handler that writes members with pre-encoded keys. Handlers nest by
 * calling one another, so array elements and nested members are written by their own handlers.
 */
namespace Game.Content;

using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// Source-generated serializer context (AOT-safe).
/// </summary>
internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Keys are encoded once here so the serialize handler can write them without escaping on every
    /// call. These are the camelCase keys the handler emits. The property metadata below gives
    /// PascalCase names with no JsonPropertyName, so the key expected on read comes from
    /// PropertyName under the options' naming policy.
    /// </summary>
    private static readonly JsonEncodedText PropName_rulesId = JsonEncodedText.Encode("rulesId");
    private static readonly JsonEncodedText PropName_fallenEmpireCount = JsonEncodedText.Encode("fallenEmpireCount");
    private static readonly JsonEncodedText PropName_marauderCount = JsonEncodedText.Encode("marauderCount");
    private static readonly JsonEncodedText PropName_crisisStrengthPercent = JsonEncodedText.Encode("crisisStrengthPercent");
    private static readonly JsonEncodedText PropName_crisisEarliestTurn = JsonEncodedText.Encode("crisisEarliestTurn");
    private static readonly JsonEncodedText PropName_defaultCrisisEarliestTurn = JsonEncodedText.Encode("defaultCrisisEarliestTurn");
    private static readonly JsonEncodedText PropName_fallenEmpireStart = JsonEncodedText.Encode("fallenEmpireStart");
    private static readonly JsonEncodedText PropName_marauderStart = JsonEncodedText.Encode("marauderStart");
    /// <summary>
    /// This key exists even though CrisisBreachProvinceIds has no entry in the threats constructor
    /// table, because the serialize handler still writes that member last.
    /// </summary>
    private static readonly JsonEncodedText PropName_crisisBreachProvinceIds = JsonEncodedText.Encode("crisisBreachProvinceIds");

    /// <summary>
    /// Describes the eleven init members of CampaignSystemDefinition as parameters at positions 0
    /// to 10. Position N names slot args[N] in the array a creator receives, so each entry's
    /// Position and ParameterType must agree with the cast applied to that slot.
    /// IsMemberInitializer marks every entry as an init property, not a true constructor parameter.
    /// Only FleetArrivalOffset and LandmarkId accept null.
    /// </summary>
    private static JsonParameterInfoValues[] CampaignSystemDefinitionCtorParamInit() => new JsonParameterInfoValues[]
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
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Position",
                ParameterType = typeof(PositionDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FleetArrivalOffset",
                ParameterType = typeof(PositionDefinition?),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Owner",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "IncomePerTurn",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "BuildingSlots",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ShipyardModelId",
                ParameterType = typeof(string),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "PlanetId",
                ParameterType = typeof(string),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "HasShipyard",
                ParameterType = typeof(bool),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LandmarkId",
                ParameterType = typeof(string),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

    /// <summary>
    /// Returns metadata for CampaignSystemDefinition[]. The first read resolves it through
    /// Options.GetTypeInfo and casts it to the generic form, and later reads return the stored
    /// instance.
    /// </summary>
    public JsonTypeInfo<CampaignSystemDefinition[]> CampaignSystemDefinitionArray
    {
        // ??= assigns only while the backing field is null, so the lookup runs on first access and
        // again only if two threads both read before either stores.
        get => _CampaignSystemDefinitionArray ??= (JsonTypeInfo<CampaignSystemDefinition[]>)Options.GetTypeInfo(typeof(CampaignSystemDefinition[]));
    }

    /// <summary>
    /// Builds array metadata bound to the given options, or wraps a converter the options already
    /// hold for this exact array type.
    /// </summary>
    private JsonTypeInfo<CampaignSystemDefinition[]> Create_CampaignSystemDefinitionArray(JsonSerializerOptions options)
    {
        // A converter registered on the options for CampaignSystemDefinition[] takes precedence,
        // and then none of the collection metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<CampaignSystemDefinition[]>(options, out JsonTypeInfo<CampaignSystemDefinition[]> jsonTypeInfo))
        {
            // ObjectCreator stays null because CreateArrayInfo assembles the array itself from the
            // elements it reads. SerializeHandler supplies the direct write path used when
            // writing.
            JsonCollectionInfoValues<CampaignSystemDefinition[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = CampaignSystemDefinitionArraySerializeHandler,
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both the converter path and the built path, recording this context as the
        // resolver that produced the info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a null array as JSON null. Otherwise it writes a JSON array with one entry per
    /// element in index order, so an empty array becomes [] and three elements become three
    /// entries.
    /// </summary>
    private void CampaignSystemDefinitionArraySerializeHandler(Utf8JsonWriter writer, CampaignSystemDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            // Each element, null or not, is passed unchanged to the per-element handler, which
            // decides how it appears.
            CampaignSystemDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }
    /// <summary>
    /// Same cached lookup as the array accessor above: it resolves CampaignThreatsDefinition
    /// metadata once through Options.GetTypeInfo and keeps the cast result.
    /// </summary>
    public JsonTypeInfo<CampaignThreatsDefinition> CampaignThreatsDefinition
    {
        get => _CampaignThreatsDefinition ??= (JsonTypeInfo<CampaignThreatsDefinition>)Options.GetTypeInfo(typeof(CampaignThreatsDefinition));
    }

    /// <summary>
    /// Builds object metadata for CampaignThreatsDefinition, or defers to a converter the options
    /// hold for the type.
    /// </summary>
    private JsonTypeInfo<CampaignThreatsDefinition> Create_CampaignThreatsDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<CampaignThreatsDefinition>(options, out JsonTypeInfo<CampaignThreatsDefinition> jsonTypeInfo))
        {
            // The creator runs after the reader has gathered the constructor-table values into
            // args. Slots 0 to 7 follow the positions in CampaignThreatsDefinitionCtorParamInit,
            // and each cast must match that slot's ParameterType; (int)args[5], for example,
            // unboxes DefaultCrisisEarliestTurn. CrisisBreachProvinceIds has no slot, so it is
            // assigned through its setter once the object exists. The property initializer ignores
            // its argument and uses the options captured by this method. The constructor attribute
            // provider looks up the parameterless instance constructor by reflection.
            JsonObjectInfoValues<CampaignThreatsDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (object[] args) => new CampaignThreatsDefinition() { RulesId = (string)args[0], FallenEmpireCount = (IntRangeDefinition)args[1], MarauderCount = (IntRangeDefinition)args[2], CrisisStrengthPercent = (IntRangeDefinition)args[3], CrisisEarliestTurn = (IntRangeDefinition)args[4], DefaultCrisisEarliestTurn = (int)args[5], FallenEmpireStart = (ThreatStartDefinition)args[6], MarauderStart = (ThreatStartDefinition)args[7] },
                PropertyMetadataInitializer = _ => CampaignThreatsDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = CampaignThreatsDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, [], null),
                SerializeHandler = CampaignThreatsDefinitionSerializeHandler,
            };

            // CreateObjectInfo combines the creator, the lazily run property and parameter
            // initializers, and the serialize handler into one JsonTypeInfo.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // As with the array, the originating resolver is recorded on both paths.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds metadata for the nine members in declaration order. Indices 0 to 7 are init-only and
    /// mirror the constructor table, and index 8 is the one member with a working setter. The order
    /// matches the order in which CampaignThreatsDefinitionSerializeHandler writes the members.
    /// </summary>
    private static JsonPropertyInfo[] CampaignThreatsDefinitionPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[9];

        // The setter throws because init-only members receive their values through the creator's
        // args array. RulesId is therefore filled at construction, not by assignment afterward.
        JsonPropertyInfoValues<string> propertyInfo0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).RulesId,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RulesId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("RulesId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), [], null),
        };

        // CreatePropertyInfo binds this description to the given options before the flags below
        // adjust it.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, propertyInfo0);
        // Required means a read fails with JsonException when the rulesId key is missing from the
        // object. The two nullability flags mark null as not allowed for this member.
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        JsonPropertyInfoValues<IntRangeDefinition> propertyInfo1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).FallenEmpireCount,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FallenEmpireCount",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("FallenEmpireCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IntRangeDefinition), [], null),
        };

        // Each IntRangeDefinition member follows the same pattern as RulesId: required, non-null,
        // and filled only through the creator.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<IntRangeDefinition>(options, propertyInfo1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        JsonPropertyInfoValues<IntRangeDefinition> propertyInfo2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).MarauderCount,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MarauderCount",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("MarauderCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IntRangeDefinition), [], null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo<IntRangeDefinition>(options, propertyInfo2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        JsonPropertyInfoValues<IntRangeDefinition> propertyInfo3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).CrisisStrengthPercent,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CrisisStrengthPercent",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("CrisisStrengthPercent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IntRangeDefinition), [], null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo<IntRangeDefinition>(options, propertyInfo3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        JsonPropertyInfoValues<IntRangeDefinition> propertyInfo4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).CrisisEarliestTurn,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CrisisEarliestTurn",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("CrisisEarliestTurn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IntRangeDefinition), [], null),
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo<IntRangeDefinition>(options, propertyInfo4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        JsonPropertyInfoValues<int> propertyInfo5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).DefaultCrisisEarliestTurn,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DefaultCrisisEarliestTurn",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("DefaultCrisisEarliestTurn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), [], null),
        };

        // DefaultCrisisEarliestTurn is an int, so it is marked required but gets no nullability
        // flags, since a value type cannot hold null.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<int>(options, propertyInfo5);
        properties[5].IsRequired = true;

        JsonPropertyInfoValues<ThreatStartDefinition> propertyInfo6 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).FallenEmpireStart,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FallenEmpireStart",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("FallenEmpireStart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ThreatStartDefinition), [], null),
        };

        // The two ThreatStartDefinition members are likewise required and non-null.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<ThreatStartDefinition>(options, propertyInfo6);
        properties[6].IsRequired = true;
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        JsonPropertyInfoValues<ThreatStartDefinition> propertyInfo7 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).MarauderStart,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MarauderStart",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("MarauderStart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(ThreatStartDefinition), [], null),
        };

        properties[7] = JsonMetadataServices.CreatePropertyInfo<ThreatStartDefinition>(options, propertyInfo7);
        properties[7].IsRequired = true;
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        // CrisisBreachProvinceIds is the only member here whose setter assigns the value, so the
        // reader sets it on the already-built object instead of passing it through args.
        JsonPropertyInfoValues<string[]> propertyInfo8 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignThreatsDefinition),
            Converter = null,
            Getter = static obj => ((CampaignThreatsDefinition)obj).CrisisBreachProvinceIds,
            Setter = static (obj, value) => ((CampaignThreatsDefinition)obj).CrisisBreachProvinceIds = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CrisisBreachProvinceIds",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(CampaignThreatsDefinition).GetProperty("CrisisBreachProvinceIds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string[]), [], null),
        };

        // This member is not marked required, so a document without the key still reads and the
        // member keeps whatever value the created object holds. It is still flagged non-null, and
        // the writer throws if it is null.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, propertyInfo8);
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes a null object as JSON null. Otherwise it writes the nine members in fixed order with
    /// the pre-encoded keys. Each reference-typed member is read once into a local and checked
    /// before its key is written. A null member throws JsonException naming its camelCase key and
    /// the type; a null MarauderCount, for example, yields a message with 'marauderCount' and
    /// 'CampaignThreatsDefinition'.
    /// </summary>
    private void CampaignThreatsDefinitionSerializeHandler(Utf8JsonWriter writer, CampaignThreatsDefinition? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string valueRulesId = value.RulesId;
        if (valueRulesId is null)
        {
            ThrowPropertyNullException("rulesId");
        }

        // A JsonEncodedText key lets the key and the escaped string value go out in one call.
        writer.WriteString(PropName_rulesId, valueRulesId);

        IntRangeDefinition valueFallenEmpireCount = value.FallenEmpireCount;
        if (valueFallenEmpireCount is null)
        {
            ThrowPropertyNullException("fallenEmpireCount");
        }

        // Nested objects need the key written separately, because the nested handler writes only
        // the value that follows it.
        writer.WritePropertyName(PropName_fallenEmpireCount);
        IntRangeDefinitionSerializeHandler(writer, valueFallenEmpireCount);

        IntRangeDefinition valueMarauderCount = value.MarauderCount;
        if (valueMarauderCount is null)
        {
            ThrowPropertyNullException("marauderCount");
        }

        writer.WritePropertyName(PropName_marauderCount);
        IntRangeDefinitionSerializeHandler(writer, valueMarauderCount);

        IntRangeDefinition valueCrisisStrengthPercent = value.CrisisStrengthPercent;
        if (valueCrisisStrengthPercent is null)
        {
            ThrowPropertyNullException("crisisStrengthPercent");
        }

        writer.WritePropertyName(PropName_crisisStrengthPercent);
        IntRangeDefinitionSerializeHandler(writer, valueCrisisStrengthPercent);

        IntRangeDefinition valueCrisisEarliestTurn = value.CrisisEarliestTurn;
        if (valueCrisisEarliestTurn is null)
        {
            ThrowPropertyNullException("crisisEarliestTurn");
        }

        writer.WritePropertyName(PropName_crisisEarliestTurn);
        IntRangeDefinitionSerializeHandler(writer, valueCrisisEarliestTurn);

        // No null check is needed because an int always has a value; 40, for example, is written
        // as "defaultCrisisEarliestTurn":40.
        int valueDefaultCrisisEarliestTurn = value.DefaultCrisisEarliestTurn;
        writer.WriteNumber(PropName_defaultCrisisEarliestTurn, valueDefaultCrisisEarliestTurn);

        ThreatStartDefinition valueFallenEmpireStart = value.FallenEmpireStart;
        if (valueFallenEmpireStart is null)
        {
            ThrowPropertyNullException("fallenEmpireStart");
        }

        writer.WritePropertyName(PropName_fallenEmpireStart);
        ThreatStartDefinitionSerializeHandler(writer, valueFallenEmpireStart);

        ThreatStartDefinition valueMarauderStart = value.MarauderStart;
        if (valueMarauderStart is null)
        {
            ThrowPropertyNullException("marauderStart");
        }

        writer.WritePropertyName(PropName_marauderStart);
        ThreatStartDefinitionSerializeHandler(writer, valueMarauderStart);

        // This member is checked like the others, so writing throws when it is null even though
        // reading does not require its key.
        string[] valueCrisisBreachProvinceIds = value.CrisisBreachProvinceIds;
        if (valueCrisisBreachProvinceIds is null)
        {
            ThrowPropertyNullException("crisisBreachProvinceIds");
        }

        writer.WritePropertyName(PropName_crisisBreachProvinceIds);
        // StringArraySerializeHandler writes the array value, including its brackets, after the
        // key.
        StringArraySerializeHandler(writer, valueCrisisBreachProvinceIds);

        writer.WriteEndObject();

        // This local helper always throws, so a failed null check never falls through to write a
        // null member.
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CampaignThreatsDefinition"));
        }
    }

    /// <summary>
    /// Constructor table for the eight init-only members. Positions 0 to 7 match the args slots
    /// cast in the CampaignThreatsDefinition creator. CrisisBreachProvinceIds has no entry because
    /// it is assigned through its setter. No entry accepts null.
    /// </summary>
    private static JsonParameterInfoValues[] CampaignThreatsDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "RulesId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FallenEmpireCount",
                ParameterType = typeof(IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MarauderCount",
                ParameterType = typeof(IntRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CrisisStrengthPercent",
                ParameterType = typeof(IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CrisisEarliestTurn",
                ParameterType = typeof(IntRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DefaultCrisisEarliestTurn",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FallenEmpireStart",
                ParameterType = typeof(ThreatStartDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MarauderStart",
                ParameterType = typeof(ThreatStartDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    /// <summary>
    /// Same cached lookup as the accessors above: it resolves CampaignWorkLightDefinition metadata
    /// once through Options.GetTypeInfo and keeps the cast result in its backing field.
    /// </summary>
    public JsonTypeInfo<CampaignWorkLightDefinition> CampaignWorkLightDefinition
    {
        get => _CampaignWorkLightDefinition ??= (JsonTypeInfo<CampaignWorkLightDefinition>)Options.GetTypeInfo(typeof(CampaignWorkLightDefinition));
    }
}
