namespace Game.Content;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// Generated System.Text.Json source code for <see cref="ContentJsonContext"/>.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
#region Metadata

    private static readonly JsonEncodedText PropName_kind = JsonEncodedText.Encode("kind");
    private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
    private static readonly JsonEncodedText PropName_path = JsonEncodedText.Encode("path");
    private static readonly JsonEncodedText PropName_gain = JsonEncodedText.Encode("gain");
    private static readonly JsonEncodedText PropName_pitchVariation = JsonEncodedText.Encode("pitchVariation");
    private static readonly JsonEncodedText PropName_maximumCopies = JsonEncodedText.Encode("maximumCopies");

#endregion

#region Constructor initializations

    private static JsonParameterInfoValues[] BattleEffectCraftTrailDefinitionCtorParamInit()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "TextureId",
                ParameterType = typeof(global::System.String),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Color",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Seconds",
                ParameterType = typeof(global::System.Single),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Points",
                ParameterType = typeof(global::System.Int32),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Width",
                ParameterType = typeof(global::System.Single),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Opacity",
                ParameterType = typeof(global::System.Single),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }

#endregion

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition> BattleEffectCueDefinition
    {
        get => _BattleEffectCueDefinition ??= (JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectCueDefinition));
    }

    private JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition> Create_BattleEffectCueDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectCueDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Game.Content.BattleEffectCueDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectCueDefinition 
                { 
                    Id = ((global::System.String)args[0])!, Path = ((global::System.String)args[1])!, Gain = ((global::System.Single)args[2])!, Kind = ((global::System.String)args[3])!, PitchVariation = ((global::System.Single?)args[4])!, MaximumCopies = ((global::System.Int32?)args[5])! 
                },
                PropertyMetadataInitializer = _ => BattleEffectCueDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleEffectCueDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = BattleEffectCueDefinitionSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

#region Property metadata initialization

    private static JsonPropertyInfo[] BattleEffectCueDefinitionPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

        var info0 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectCueDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectCueDefinition)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectCueDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectCueDefinition)obj).Path,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Path",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new JsonPropertyInfoValues<global::System.Single>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectCueDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectCueDefinition)obj).Gain,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Gain",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetProperty("Gain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Single), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsRequired = true;

        var info3 = new JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectCueDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectCueDefinition)obj).Kind,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Kind",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetProperty("Kind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new JsonPropertyInfoValues<global::System.Single?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectCueDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectCueDefinition)obj).PitchVariation,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PitchVariation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetProperty("PitchVariation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Single?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        var info5 = new JsonPropertyInfoValues<global::System.Int32?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.BattleEffectCueDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.BattleEffectCueDefinition)obj).MaximumCopies,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaximumCopies",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCueDefinition).GetProperty("MaximumCopies", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Int32?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        return properties;
    }

    private void BattleEffectCueDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleEffectCueDefinition? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            global::System.String? id = value.Id;
            if (id != null)
            {
                writer.WriteString(PropName_id, id);
            }
            else
            {
                ThrowPropertyNullException("id");
            }
        }

        {
            global::System.String? path = value.Path;
            if (path != null)
            {
                writer.WriteString(PropName_path, path);
            }
            else
            {
                ThrowPropertyNullException("path");
            }
        }

        writer.WriteNumber(PropName_gain, value.Gain);

        {
            global::System.String? kind = value.Kind;
            if (kind != null)
            {
                writer.WriteString(PropName_kind, kind);
            }
            else
            {
                ThrowPropertyNullException("kind");
            }
        }

        writer.WritePropertyName(PropName_pitchVariation);
        System.Text.Json.JsonSerializer.Serialize(writer, value.PitchVariation, NullableSingle);
        writer.WritePropertyName(PropName_maximumCopies);
        System.Text.Json.JsonSerializer.Serialize(writer, value.MaximumCopies, NullableInt32);
        writer.WriteEndObject();

        static void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException($"The property or field '{propertyName}' on type 'BattleEffectCueDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
        }
    }

    private static JsonParameterInfoValues[] BattleEffectCueDefinitionCtorParamInit()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(global::System.String),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Path",
                ParameterType = typeof(global::System.String),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Gain",
                ParameterType = typeof(global::System.Single),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Kind",
                ParameterType = typeof(global::System.String),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "PitchVariation",
                ParameterType = typeof(global::System.Single?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MaximumCopies",
                ParameterType = typeof(global::System.Int32?),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

#endregion

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition[]> BattleEffectCueDefinitionArray
    {
        get => _BattleEffectCueDefinitionArray ??= (JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectCueDefinition[]));
    }

    private JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition[]> Create_BattleEffectCueDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectCueDefinition[]>(options, out JsonTypeInfo<global::Game.Content.BattleEffectCueDefinition[]> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::Game.Content.BattleEffectCueDefinition[]> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = BattleEffectCueDefinitionArraySerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void BattleEffectCueDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleEffectCueDefinition[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            BattleEffectCueDefinitionSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Game.Content.BattleEffectDeathDefinition> BattleEffectDeathDefinition
    {
        get => _BattleEffectDeathDefinition ??= (JsonTypeInfo<global::Game.Content.BattleEffectDeathDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectDeathDefinition));
    }

    private JsonTypeInfo<global::Game.Content.BattleEffectDeathDefinition> Create_BattleEffectDeathDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectDeathDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleEffectDeathDefinition> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Game.Content.BattleEffectDeathDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectDeathDefinition 
                { 
                    Burst = ((global::Game.Content.BattleEffectBurstDefinition)args[0])!, Wreck = ((global::Game.Content.BattleEffectWreckDefinition)args[1])!, SizeVariation = ((global::Game.Content.FloatRangeDefinition)args[2])!, SizePerLength = ((global::System.Single)args[3])!, MinimumSizeMeters = ((global::System.Single)args[4])!, ChainBlasts = ((global::Game.Content.IntRangeDefinition)args[5])!, ChainBlastScale = ((global::System.Single)args[6])!, Pieces = ((global::Game.Content.IntRangeDefinition)args[7])!, DriftSpeed = ((global::System.Single)args[8])!, DriftSeconds = ((global::System.Single)args[9])!, HulkHeat = ((global::System.Single)args[10])!, SpinDegreesPerSecond = ((global::System.Single)args[11])!, PieceHeat = ((global::System.Single)args[12])!, HeatSeconds = ((global::System.Single)args[13])!, DyingBrightness = ((global::System.Single)args[14])!, DebrisModuleIds = ((global::System.String[])args[15])!, CrackHeat = ((global::System.Single)args[16])!, MoltenTextureId = ((global::System.String)args[17])!, MediumLengthMeters = ((global::System.Single)args[18])!, LargeLengthMeters = ((global::System.Single)args[19])!, SmallCueIds = ((global::System.String[])args[20])!, MediumCueIds = ((global::System.String[])args[21])!, LargeCueIds = ((global::System.String[])args[22])!, ChainCueIds = ((global::System.String[])args[23])! 
                },
                PropertyMetadataInitializer = _ => BattleEffectDeathDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleEffectDeathDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectDeathDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = BattleEffectDeathDefinitionSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
