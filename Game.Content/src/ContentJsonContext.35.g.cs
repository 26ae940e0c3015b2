namespace Game.Content;

[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
[global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_systemNames = global::System.Text.Json.JsonEncodedText.Encode("systemNames");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_provinceNames = global::System.Text.Json.JsonEncodedText.Encode("provinceNames");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_cultures = global::System.Text.Json.JsonEncodedText.Encode("cultures");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_empireNameKeys = global::System.Text.Json.JsonEncodedText.Encode("empireNameKeys");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_empireQualifiers = global::System.Text.Json.JsonEncodedText.Encode("empireQualifiers");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_plainEmpireNameWeight = global::System.Text.Json.JsonEncodedText.Encode("plainEmpireNameWeight");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_fallenEmpireNameKeys = global::System.Text.Json.JsonEncodedText.Encode("fallenEmpireNameKeys");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_marauderNameKeys = global::System.Text.Json.JsonEncodedText.Encode("marauderNameKeys");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_crisisNameKeys = global::System.Text.Json.JsonEncodedText.Encode("crisisNameKeys");

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NameSetDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).SystemNames,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SystemNames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("SystemNames", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).ProvinceNames,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProvinceNames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("ProvinceNames", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.NameCultureDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).Cultures,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Cultures",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("Cultures", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.NameCultureDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.NameCultureDefinition[]>(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).EmpireNameKeys,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EmpireNameKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("EmpireNameKeys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.NameQualifierDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).EmpireQualifiers,
            Setter = static (obj, value) => ((global::Game.Content.NameSetDefinition)obj).EmpireQualifiers = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EmpireQualifiers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("EmpireQualifiers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.NameQualifierDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.NameQualifierDefinition[]>(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).PlainEmpireNameWeight,
            Setter = static (obj, value) => ((global::Game.Content.NameSetDefinition)obj).PlainEmpireNameWeight = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PlainEmpireNameWeight",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("PlainEmpireNameWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);

        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).FallenEmpireNameKeys,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FallenEmpireNameKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("FallenEmpireNameKeys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info7);
        properties[7].IsRequired = true;
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).MarauderNameKeys,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MarauderNameKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("MarauderNameKeys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info8);
        properties[8].IsRequired = true;
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameSetDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameSetDefinition)obj).CrisisNameKeys,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CrisisNameKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetProperty("CrisisNameKeys", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info9);
        properties[9].IsRequired = true;
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;

        return properties;
    }
    /// <summary>Serialize handler for <see cref="global::Game.Content.NameSetDefinition"/> using values from the parent metadata initializer.</summary>
    private void NameSetDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.NameSetDefinition? value)
    {
        static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "NameSetDefinition"));

        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string idValue = value.Id;
        if (idValue is null)
        {
            ThrowPropertyNullException("id");
        }

        writer.WriteString(PropName_id, idValue);
        string[] systemNamesValue = value.SystemNames;
        if (systemNamesValue is null)
        {
            ThrowPropertyNullException("systemNames");
        }

        writer.WritePropertyName(PropName_systemNames);
        StringArraySerializeHandler(writer, systemNamesValue);
        string[] provinceNamesValue = value.ProvinceNames;
        if (provinceNamesValue is null)
        {
            ThrowPropertyNullException("provinceNames");
        }

        writer.WritePropertyName(PropName_provinceNames);
        StringArraySerializeHandler(writer, provinceNamesValue);
        global::Game.Content.NameCultureDefinition[] culturesValue = value.Cultures;
        if (culturesValue is null)
        {
            ThrowPropertyNullException("cultures");
        }

        writer.WritePropertyName(PropName_cultures);
        NameCultureDefinitionArraySerializeHandler(writer, culturesValue);
        string[] empireNameKeysValue = value.EmpireNameKeys;
        if (empireNameKeysValue is null)
        {
            ThrowPropertyNullException("empireNameKeys");
        }

        writer.WritePropertyName(PropName_empireNameKeys);
        StringArraySerializeHandler(writer, empireNameKeysValue);
        global::Game.Content.NameQualifierDefinition[] empireQualifiersValue = value.EmpireQualifiers;
        if (empireQualifiersValue is null)
        {
            ThrowPropertyNullException("empireQualifiers");
        }

        writer.WritePropertyName(PropName_empireQualifiers);
        NameQualifierDefinitionArraySerializeHandler(writer, empireQualifiersValue);
        writer.WriteNumber(PropName_plainEmpireNameWeight, value.PlainEmpireNameWeight);
        string[] fallenEmpireNameKeysValue = value.FallenEmpireNameKeys;
        if (fallenEmpireNameKeysValue is null)
        {
            ThrowPropertyNullException("fallenEmpireNameKeys");
        }

        writer.WritePropertyName(PropName_fallenEmpireNameKeys);
        StringArraySerializeHandler(writer, fallenEmpireNameKeysValue);
        string[] marauderNameKeysValue = value.MarauderNameKeys;
        if (marauderNameKeysValue is null)
        {
            ThrowPropertyNullException("marauderNameKeys");
        }

        writer.WritePropertyName(PropName_marauderNameKeys);
        StringArraySerializeHandler(writer, marauderNameKeysValue);
        string[] crisisNameKeysValue = value.CrisisNameKeys;
        if (crisisNameKeysValue is null)
        {
            ThrowPropertyNullException("crisisNameKeys");
        }

        writer.WritePropertyName(PropName_crisisNameKeys);
        StringArraySerializeHandler(writer, crisisNameKeysValue);
        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] NameSetDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "SystemNames",
            ParameterType = typeof(string[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "ProvinceNames",
            ParameterType = typeof(string[]),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "Cultures",
            ParameterType = typeof(global::Game.Content.NameCultureDefinition[]),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "EmpireNameKeys",
            ParameterType = typeof(string[]),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "FallenEmpireNameKeys",
            ParameterType = typeof(string[]),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "MarauderNameKeys",
            ParameterType = typeof(string[]),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "CrisisNameKeys",
            ParameterType = typeof(string[]),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <inheritdoc/>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NameSetDefinition[]> NameSetDefinitionArray => _NameSetDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NameSetDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.NameSetDefinition[]));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NameSetDefinition[]> Create_NameSetDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.NameSetDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NameSetDefinition[]> jsonTypeInfo))
        {
            var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.NameSetDefinition[]>
            {
                ObjectCreator = null,
                SerializeHandler = NameSetDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private void NameSetDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.NameSetDefinition?[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            NameSetDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <inheritdoc/>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NebulaGasDefinition> NebulaGasDefinition => _NebulaGasDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NebulaGasDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.NebulaGasDefinition));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NebulaGasDefinition> Create_NebulaGasDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.NebulaGasDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NebulaGasDefinition> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.NebulaGasDefinition>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.NebulaGasDefinition
                {
                    GlowStrength = (global::Game.Content.FloatRangeDefinition)args[0],
                    SecondMinimumColor = (global::Game.Content.ColorDefinition)args[1],
                    SecondMaximumColor = (global::Game.Content.ColorDefinition)args[2],
                    StarCount = (global::Game.Content.IntRangeDefinition)args[3],
                    StarBrightness = (global::Game.Content.FloatRangeDefinition)args[4],
                    LaneStrength = (global::Game.Content.FloatRangeDefinition)args[5],
                    FilamentShare = (global::Game.Content.FloatRangeDefinition)args[6],
                    StormChance = (float)args[7],
                    StormStrength = (global::Game.Content.FloatRangeDefinition)args[8],
                },
                PropertyMetadataInitializer = _ => NebulaGasDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = NebulaGasDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.NebulaGasDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = NebulaGasDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
