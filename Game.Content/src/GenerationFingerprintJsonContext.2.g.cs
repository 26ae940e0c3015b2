using System.Text.Json.Serialization;
using Game.Content;

namespace Game.Content;

internal sealed partial class GenerationFingerprintJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext,
    global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private void ShipSegmentPartDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipSegmentPartDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_ModuleId, value.ModuleId);
        writer.WritePropertyName(PropName_Position);
        this.PositionDefinitionSerializeHandler(writer, value.Position);
        writer.WritePropertyName(PropName_Rotation);
        this.QuaternionDefinitionSerializeHandler(writer, value.Rotation);
        writer.WriteNumber(PropName_Scale, value.Scale);
        writer.WriteBoolean(PropName_Mirrored, value.Mirrored);
        writer.WriteNumber(PropName_Parent, value.Parent);
        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ShipSegmentPartDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "ModuleId",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Position",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Rotation",
            ParameterType = typeof(global::Game.Content.QuaternionDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Scale",
            ParameterType = typeof(float),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Mirrored",
            ParameterType = typeof(bool),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentPartDefinition[]> ShipSegmentPartDefinitionArray => _ShipSegmentPartDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentPartDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipSegmentPartDefinition[]));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentPartDefinition[]> Create_ShipSegmentPartDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipSegmentPartDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentPartDefinition[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ShipSegmentPartDefinition[]> values = new()
            {
                ObjectCreator = null,
                SerializeHandler = ShipSegmentPartDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ShipSegmentPartDefinition>(options, values);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ShipSegmentPartDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipSegmentPartDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            this.ShipSegmentPartDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition> ShipSegmentTierDefinition => _ShipSegmentTierDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ShipSegmentTierDefinition));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition> Create_ShipSegmentTierDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipSegmentTierDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipSegmentTierDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ShipSegmentTierDefinition(){ Offset = ((global::Game.Content.PositionDefinition)args[0]), Size = ((global::Game.Content.PositionDefinition)args[1]), ModuleId = ((string)args[2]), Role = ((string)args[3]), Tier = ((int)args[4]), KeelStation = ((float)args[5]), BaseAspect = ((float)args[6]) },
                PropertyMetadataInitializer = _ => ShipSegmentTierDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = ShipSegmentTierDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = ShipSegmentTierDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipSegmentTierDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ShipSegmentTierDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).Offset,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Offset",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("Offset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Game.Content.PositionDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info0);
        properties[0].IsRequired = true;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).Size,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Size",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Game.Content.PositionDefinition), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info1);
        properties[1].IsRequired = true;

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).ModuleId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModuleId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("ModuleId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).Role,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Role",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("Role", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).Tier,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Tier",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("Tier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(int), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);

        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).KeelStation,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "KeelStation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("KeelStation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);

        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.ShipSegmentTierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.ShipSegmentTierDefinition)obj).BaseAspect,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseAspect",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.ShipSegmentTierDefinition).GetProperty("BaseAspect", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);

        return properties;
    }

    private void ShipSegmentTierDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipSegmentTierDefinition? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Offset);
        this.PositionDefinitionSerializeHandler(writer, value.Offset);
        writer.WritePropertyName(PropName_Size);
        this.PositionDefinitionSerializeHandler(writer, value.Size);
        writer.WriteString(PropName_ModuleId, value.ModuleId);
        writer.WriteString(PropName_Role, value.Role);
        writer.WriteNumber(PropName_Tier, value.Tier);
        writer.WriteNumber(PropName_KeelStation, value.KeelStation);
        writer.WriteNumber(PropName_BaseAspect, value.BaseAspect);
        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ShipSegmentTierDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Offset",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Size",
            ParameterType = typeof(global::Game.Content.PositionDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "ModuleId",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Role",
            ParameterType = typeof(string),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Tier",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "KeelStation",
            ParameterType = typeof(float),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "BaseAspect",
            ParameterType = typeof(float),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition[]> ShipSegmentTierDefinitionArray => _ShipSegmentTierDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipSegmentTierDefinition[]));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition[]> Create_ShipSegmentTierDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipSegmentTierDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipSegmentTierDefinition[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.ShipSegmentTierDefinition[]> values = new()
            {
                ObjectCreator = null,
                SerializeHandler = ShipSegmentTierDefinitionArraySerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.ShipSegmentTierDefinition>(options, values);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ShipSegmentTierDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipSegmentTierDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            this.ShipSegmentTierDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipVarietyDefinition> ShipVarietyDefinition => _ShipVarietyDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipVarietyDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ShipVarietyDefinition));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipVarietyDefinition> Create_ShipVarietyDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipVarietyDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipVarietyDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipVarietyDefinition> objectInfo = new()
            {
                ObjectCreator = static () => new global::Game.Content.ShipVarietyDefinition(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ShipVarietyDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipVarietyDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = ShipVarietyDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipVarietyDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
