namespace Game.Content;

internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private void FactionInsightContactArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionInsightContact[] value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        
        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, value[i], this.FactionInsightContact);
        }
        writer.WriteEndArray();
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact> FactionInsightFact { get
    {
        return _FactionInsightFact ?? (_FactionInsightFact = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInsightFact)));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact> Create_FactionInsightFact(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInsightFact>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Game.Content.FactionInsightFact), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.FactionInsightFact>(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.FactionInsightFact>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact[]> FactionInsightFactArray { get
    {
        return _FactionInsightFactArray ?? (_FactionInsightFactArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact[]>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInsightFact[])));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact[]> Create_FactionInsightFactArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInsightFact[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightFact[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.FactionInsightFact[]> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = this.FactionInsightFactArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.FactionInsightFact>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private void FactionInsightFactArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionInsightFact[] value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        
        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, value[i], this.FactionInsightFact);
        }
        writer.WriteEndArray();
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightLevel> FactionInsightLevel { get
    {
        return _FactionInsightLevel ?? (_FactionInsightLevel = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightLevel>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInsightLevel)));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightLevel> Create_FactionInsightLevel(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInsightLevel>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightLevel> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Game.Content.FactionInsightLevel), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.FactionInsightLevel>(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.FactionInsightLevel>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightRulesDefinition> FactionInsightRulesDefinition { get
    {
        return _FactionInsightRulesDefinition ?? (_FactionInsightRulesDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightRulesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInsightRulesDefinition)));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightRulesDefinition> Create_FactionInsightRulesDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInsightRulesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightRulesDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FactionInsightRulesDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionInsightRulesDefinition(){ Contacts = (global::Game.Content.FactionInsightContact[])args[0], Tiers = (global::Game.Content.FactionInsightTierDefinition[])args[1] },
                PropertyMetadataInitializer = _ => FactionInsightRulesDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = FactionInsightRulesDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightRulesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = FactionInsightRulesDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionInsightRulesDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FactionInsightRulesDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionInsightContact[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionInsightRulesDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionInsightRulesDefinition)obj).Contacts,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Contacts",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightRulesDefinition).GetProperty("Contacts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FactionInsightContact[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FactionInsightContact[]>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionInsightTierDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionInsightRulesDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionInsightRulesDefinition)obj).Tiers,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Tiers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightRulesDefinition).GetProperty("Tiers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FactionInsightTierDefinition[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FactionInsightTierDefinition[]>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }
    private static readonly global::System.Text.Json.JsonEncodedText PropName_contacts = global::System.Text.Json.JsonEncodedText.Encode("contacts");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_tiers = global::System.Text.Json.JsonEncodedText.Encode("tiers");

    private void FactionInsightRulesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionInsightRulesDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        global::Game.Content.FactionInsightContact[] __value_Contacts = value.Contacts;
        if (__value_Contacts == null)
        {
            ThrowPropertyNullException("contacts");
        }
        writer.WritePropertyName(PropName_contacts);
        FactionInsightContactArraySerializeHandler(writer, __value_Contacts);
        global::Game.Content.FactionInsightTierDefinition[] __value_Tiers = value.Tiers;
        if (__value_Tiers == null)
        {
            ThrowPropertyNullException("tiers");
        }
        writer.WritePropertyName(PropName_tiers);
        FactionInsightTierDefinitionArraySerializeHandler(writer, __value_Tiers);

        writer.WriteEndObject();

        static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'FactionInsightRulesDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FactionInsightRulesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Contacts",
            ParameterType = typeof(global::Game.Content.FactionInsightContact[]),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Tiers",
            ParameterType = typeof(global::Game.Content.FactionInsightTierDefinition[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition> FactionInsightTierDefinition { get
    {
        return _FactionInsightTierDefinition ?? (_FactionInsightTierDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInsightTierDefinition)));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition> Create_FactionInsightTierDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInsightTierDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FactionInsightTierDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionInsightTierDefinition(){ Level = (global::Game.Content.FactionInsightLevel)args[0], Facts = (global::Game.Content.FactionInsightFact[])args[1], HintKey = (string?)args[2] },
                PropertyMetadataInitializer = _ => FactionInsightTierDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = FactionInsightTierDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightTierDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = FactionInsightTierDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionInsightTierDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FactionInsightTierDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionInsightLevel>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionInsightTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionInsightTierDefinition)obj).Level,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Level",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightTierDefinition).GetProperty("Level", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FactionInsightLevel), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FactionInsightLevel>(options, info0);
        properties[0].IsRequired = true;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionInsightFact[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionInsightTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionInsightTierDefinition)obj).Facts,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Facts",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightTierDefinition).GetProperty("Facts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FactionInsightFact[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FactionInsightFact[]>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.FactionInsightTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.FactionInsightTierDefinition)obj).HintKey,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HintKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.FactionInsightTierDefinition).GetProperty("HintKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        return properties;
    }
    private static readonly global::System.Text.Json.JsonEncodedText PropName_level = global::System.Text.Json.JsonEncodedText.Encode("level");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_facts = global::System.Text.Json.JsonEncodedText.Encode("facts");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_hintKey = global::System.Text.Json.JsonEncodedText.Encode("hintKey");

    private void FactionInsightTierDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionInsightTierDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(PropName_level);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Level, this.FactionInsightLevel);
        global::Game.Content.FactionInsightFact[] __value_Facts = value.Facts;
        if (__value_Facts == null)
        {
            ThrowPropertyNullException("facts");
        }
        writer.WritePropertyName(PropName_facts);
        FactionInsightFactArraySerializeHandler(writer, __value_Facts);
        writer.WriteString(PropName_hintKey, value.HintKey);

        writer.WriteEndObject();

        static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'FactionInsightTierDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FactionInsightTierDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Level",
            ParameterType = typeof(global::Game.Content.FactionInsightLevel),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Facts",
            ParameterType = typeof(global::Game.Content.FactionInsightFact[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "HintKey",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition[]> FactionInsightTierDefinitionArray { get
    {
        return _FactionInsightTierDefinitionArray ?? (_FactionInsightTierDefinitionArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInsightTierDefinition[])));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition[]> Create_FactionInsightTierDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInsightTierDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInsightTierDefinition[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.FactionInsightTierDefinition[]> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = this.FactionInsightTierDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.FactionInsightTierDefinition>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private void FactionInsightTierDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.FactionInsightTierDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        
        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            FactionInsightTierDefinitionSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#pragma warning disable CA1508 // Avoid dead conditional code
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInstitutionDefinition> FactionInstitutionDefinition { get
    {
        return _FactionInstitutionDefinition ?? (_FactionInstitutionDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInstitutionDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.FactionInstitutionDefinition)));
    }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInstitutionDefinition> Create_FactionInstitutionDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionInstitutionDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FactionInstitutionDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.FactionInstitutionDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionInstitutionDefinition(){ NameKey = (string)args[0], DescriptionKey = (string?)args[1], Source = (global::Game.Content.InstitutionSource)args[2], Capacity = (int)args[3], StartingPoints = (int)args[4], Gain = (int)args[5], Loss = (int)args[6], Threshold = (int)args[7], Actions = (global::Game.Content.InstitutionActionDefinition[])args[8] },
                PropertyMetadataInitializer = _ => FactionInstitutionDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = FactionInstitutionDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionInstitutionDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = FactionInstitutionDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionInstitutionDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
