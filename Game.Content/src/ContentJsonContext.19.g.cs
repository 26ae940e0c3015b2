#nullable enable

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class ContentJsonContext
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private static JsonParameterInfoValues[] BattleShipSectionBandDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "FromLengthMeters",
            ParameterType = typeof(float),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
        new()
        {
            Name = "Ships",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
    };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition[]> Create_BattleShipSectionBandDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleShipSectionBandDefinition[]>(options, out JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition[]> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::Game.Content.BattleShipSectionBandDefinition[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = @BattleShipSectionBandDefinitionArraySerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.BattleShipSectionBandDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private void BattleShipSectionBandDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleShipSectionBandDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            BattleShipSectionBandDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private static JsonPropertyInfo[] BattleShipSectionsDefinitionPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

        JsonPropertyInfoValues<int> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleShipSectionsDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleShipSectionsDefinition)obj).LeastShips,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LeastShips",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetProperty("LeastShips", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<Type>(), null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;

        JsonPropertyInfoValues<global::Game.Content.BattleShipSectionBandDefinition[]> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleShipSectionsDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleShipSectionsDefinition)obj).Bands,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Bands",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetProperty("Bands", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.BattleShipSectionBandDefinition[]), global::System.Array.Empty<Type>(), null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleShipSectionsDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleShipSectionsDefinition)obj).GapSpacings,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GapSpacings",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetProperty("GapSpacings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<Type>(), null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        JsonPropertyInfoValues<float> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleShipSectionsDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleShipSectionsDefinition)obj).WidthRatio,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "WidthRatio",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetProperty("WidthRatio", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<Type>(), null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsRequired = true;

        JsonPropertyInfoValues<float> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleShipSectionsDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleShipSectionsDefinition)obj).JitterShare,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "JitterShare",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetProperty("JitterShare", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<Type>(), null),
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsRequired = true;

        JsonPropertyInfoValues<float> info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleShipSectionsDefinition),
            Converter = null,
            Getter = static (obj) => ((global::Game.Content.BattleShipSectionsDefinition)obj).HeightShare,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HeightShare",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetProperty("HeightShare", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<Type>(), null),
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsRequired = true;

        return properties;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private void BattleShipSectionsDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleShipSectionsDefinition? value)
    {
        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleShipSectionsDefinition"));
        }

        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteNumber(PropName_leastShips, value.LeastShips);
        global::Game.Content.BattleShipSectionBandDefinition[] bandsValue = value.Bands;
        if (bandsValue is null)
        {
            ThrowPropertyNullException("bands");
            return;
        }
        writer.WritePropertyName(PropName_bands);
        BattleShipSectionBandDefinitionArraySerializeHandler(writer, bandsValue);
        global::Game.Content.FloatRangeDefinition gapSpacingsValue = value.GapSpacings;
        if (gapSpacingsValue is null)
        {
            ThrowPropertyNullException("gapSpacings");
            return;
        }
        writer.WritePropertyName(PropName_gapSpacings);
        FloatRangeDefinitionSerializeHandler(writer, gapSpacingsValue);
        writer.WriteNumber(PropName_widthRatio, value.WidthRatio);
        writer.WriteNumber(PropName_jitterShare, value.JitterShare);
        writer.WriteNumber(PropName_heightShare, value.HeightShare);

        writer.WriteEndObject();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private static JsonParameterInfoValues[] BattleShipSectionsDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "LeastShips",
            ParameterType = typeof(int),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
        new()
        {
            Name = "Bands",
            ParameterType = typeof(global::Game.Content.BattleShipSectionBandDefinition[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
        new()
        {
            Name = "GapSpacings",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
        new()
        {
            Name = "WidthRatio",
            ParameterType = typeof(float),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
        new()
        {
            Name = "JitterShare",
            ParameterType = typeof(float),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
        new()
        {
            Name = "HeightShare",
            ParameterType = typeof(float),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
            DefaultValue = default!,
            HasDefaultValue = false
        },
    };
    private static readonly JsonEncodedText PropName_leastShips = JsonEncodedText.Encode("leastShips");
    private static readonly JsonEncodedText PropName_bands = JsonEncodedText.Encode("bands");
    private static readonly JsonEncodedText PropName_gapSpacings = JsonEncodedText.Encode("gapSpacings");
    private static readonly JsonEncodedText PropName_widthRatio = JsonEncodedText.Encode("widthRatio");
    private static readonly JsonEncodedText PropName_jitterShare = JsonEncodedText.Encode("jitterShare");
    private static readonly JsonEncodedText PropName_heightShare = JsonEncodedText.Encode("heightShare");

    /// <summary>
    /// Defines a JsonTypeInfo for global::Game.Content.BattleShipSectionBandDefinition[].
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    public JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition[]> BattleShipSectionBandDefinitionArray
    {
        get => _BattleShipSectionBandDefinitionArray ??= (JsonTypeInfo<global::Game.Content.BattleShipSectionBandDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleShipSectionBandDefinition[]))!;
    }

    /// <summary>
    /// Defines a JsonTypeInfo for global::Game.Content.BattleShipSectionsDefinition.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    public JsonTypeInfo<global::Game.Content.BattleShipSectionsDefinition> BattleShipSectionsDefinition
    {
        get => _BattleShipSectionsDefinition ??= (JsonTypeInfo<global::Game.Content.BattleShipSectionsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleShipSectionsDefinition))!;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private JsonTypeInfo<global::Game.Content.BattleShipSectionsDefinition> Create_BattleShipSectionsDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleShipSectionsDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleShipSectionsDefinition> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Game.Content.BattleShipSectionsDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static ( args) => new global::Game.Content.BattleShipSectionsDefinition() { LeastShips = (int)args[0], Bands = (global::Game.Content.BattleShipSectionBandDefinition[])args[1], GapSpacings = (global::Game.Content.FloatRangeDefinition)args[2], WidthRatio = (float)args[3], JitterShare = (float)args[4], HeightShare = (float)args[5] },
                PropertyMetadataInitializer = _ => BattleShipSectionsDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleShipSectionsDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleShipSectionsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = BattleShipSectionsDefinitionSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleShipSectionsDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines a JsonTypeInfo for global::Game.Content.BattleSiegeMapDefinition.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    public JsonTypeInfo<global::Game.Content.BattleSiegeMapDefinition> BattleSiegeMapDefinition
    {
        get => _BattleSiegeMapDefinition ??= (JsonTypeInfo<global::Game.Content.BattleSiegeMapDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSiegeMapDefinition))!;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSiegeMapDefinition> Create_BattleSiegeMapDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSiegeMapDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSiegeMapDefinition> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleSiegeMapDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static ( args) => new global::Game.Content.BattleSiegeMapDefinition() { Plans = (global::Game.Content.BattleSiegePlanWeight[])args[0], CoverWalls = (global::Game.Content.IntRangeDefinition)args[1], ApproachRadians = (global::Game.Content.FloatRangeDefinition)args[2], HalfArcRadians = (global::Game.Content.FloatRangeDefinition)args[3], RingStepShare = (global::Game.Content.FloatRangeDefinition)args[4], OffsetShare = (global::Game.Content.FloatRangeDefinition)args[5], GapsPerRing = (global::Game.Content.IntRangeDefinition)args[6], GapWidthShare = (global::Game.Content.FloatRangeDefinition)args[7], SpurChance = (float)args[8], CorridorChance = (float)args[9], ClusterChance = (float)args[10] },
                PropertyMetadataInitializer = _ => BattleSiegeMapDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleSiegeMapDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = BattleSiegeMapDefinitionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleSiegeMapDefinition>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
