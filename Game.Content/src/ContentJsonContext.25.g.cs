namespace Game.Content;

internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_r = global::System.Text.Json.JsonEncodedText.Encode("r");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_g = global::System.Text.Json.JsonEncodedText.Encode("g");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_b = global::System.Text.Json.JsonEncodedText.Encode("b");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_schemaVersion = global::System.Text.Json.JsonEncodedText.Encode("schemaVersion");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_grade = global::System.Text.Json.JsonEncodedText.Encode("grade");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_table = global::System.Text.Json.JsonEncodedText.Encode("table");

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CharacterDefinitionCtorParamInit() =>
    [
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "NameKey",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "DescriptionKey",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "FactionId",
            ParameterType = typeof(string),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "PortraitSprite",
            ParameterType = typeof(string),
            Position = 4,
            IsNullable = true,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "AppointmentCost",
            ParameterType = typeof(int),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "SalaryPerTurn",
            ParameterType = typeof(int),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "StartingLoyalty",
            ParameterType = typeof(int),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "Governor",
            ParameterType = typeof(global::Game.Content.GovernorAbilityDefinition),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "PreferredTaxId",
            ParameterType = typeof(string),
            Position = 9,
            IsNullable = true,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "DislikedTaxId",
            ParameterType = typeof(string),
            Position = 10,
            IsNullable = true,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "Candidate",
            ParameterType = typeof(bool),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true
        }
    ];

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition[]> CharacterDefinitionArray
    {
        get => _CharacterDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.CharacterDefinition[]));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition[]> Create_CharacterDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CharacterDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.CharacterDefinition[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = CharacterDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.CharacterDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void CharacterDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CharacterDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            CharacterDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition> ColorDefinition
    {
        get => _ColorDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ColorDefinition));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition> Create_ColorDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ColorDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ColorDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ColorDefinition()
                {
                    R = (float)args[0],
                    G = (float)args[1],
                    B = (float)args[2]
                },

                PropertyMetadataInitializer = _ => ColorDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = ColorDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ColorDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ColorDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ColorDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ColorDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorDefinition)obj).R,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "R",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorDefinition).GetProperty("R", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorDefinition)obj).G,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "G",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorDefinition).GetProperty("G", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorDefinition)obj).B,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "B",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorDefinition).GetProperty("B", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);

        return properties;
    }

    private void ColorDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ColorDefinition value)
    {
        writer.WriteStartObject();
        writer.WriteNumber(PropName_r, value.R);
        writer.WriteNumber(PropName_g, value.G);
        writer.WriteNumber(PropName_b, value.B);
        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ColorDefinitionCtorParamInit() =>
    [
        new()
        {
            Name = "R",
            ParameterType = typeof(float),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "G",
            ParameterType = typeof(float),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "B",
            ParameterType = typeof(float),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        }
    ];

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition?> NullableColorDefinition
    {
        get => _NullableColorDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition?>)Options.GetTypeInfo(typeof(global::Game.Content.ColorDefinition?));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition?> Create_NullableColorDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ColorDefinition?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition?> jsonTypeInfo))
        {
            var objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Game.Content.ColorDefinition>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.ColorDefinition?>(options, objectInfo);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition[]> ColorDefinitionArray
    {
        get => _ColorDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ColorDefinition[]));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition[]> Create_ColorDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ColorDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorDefinition[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ColorDefinition[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = ColorDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ColorDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ColorDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ColorDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            ColorDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorGradeFile> ColorGradeFile
    {
        get => _ColorGradeFile ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorGradeFile>)Options.GetTypeInfo(typeof(global::Game.Content.ColorGradeFile));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorGradeFile> Create_ColorGradeFile(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ColorGradeFile>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorGradeFile> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ColorGradeFile> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ColorGradeFile()
                {
                    SchemaVersion = (int)args[0],
                    Id = (string)args[1],
                    Grade = (global::Game.Content.ColorGradeRecipeDefinition?)args[2],
                    Table = (string)args[3]
                },

                PropertyMetadataInitializer = _ => ColorGradeFilePropInit(options),
                ConstructorParameterMetadataInitializer = ColorGradeFileCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ColorGradeFile).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ColorGradeFileSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ColorGradeFile>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ColorGradeFilePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorGradeFile),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorGradeFile)obj).SchemaVersion,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SchemaVersion",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorGradeFile).GetProperty("SchemaVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
        properties[0].IsRequired = true;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorGradeFile),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorGradeFile)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorGradeFile).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ColorGradeRecipeDefinition>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorGradeFile),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorGradeFile)obj).Grade,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Grade",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorGradeFile).GetProperty("Grade", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ColorGradeRecipeDefinition), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.ColorGradeRecipeDefinition>(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ColorGradeFile),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ColorGradeFile)obj).Table,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Table",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ColorGradeFile).GetProperty("Table", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

        return properties;
    }

    private void ColorGradeFileSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ColorGradeFile? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_schemaVersion, value.SchemaVersion);
        writer.WriteString(PropName_id, value.Id);
        writer.WritePropertyName(PropName_grade);
        ColorGradeRecipeDefinitionSerializeHandler(writer, value.Grade);
        writer.WriteString(PropName_table, value.Table);
        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ColorGradeFileCtorParamInit() =>
    [
        new()
        {
            Name = "SchemaVersion",
            ParameterType = typeof(int),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "Grade",
            ParameterType = typeof(global::Game.Content.ColorGradeRecipeDefinition),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true
        },

        new()
        {
            Name = "Table",
            ParameterType = typeof(string),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true
        }
    ];

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorGradeRecipeDefinition> ColorGradeRecipeDefinition
    {
        get => _ColorGradeRecipeDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ColorGradeRecipeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ColorGradeRecipeDefinition));
    }
}
