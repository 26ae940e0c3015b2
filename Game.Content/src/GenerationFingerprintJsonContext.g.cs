#pragma warning disable CS0618
#pragma warning disable CS3016
#nullable disable annotations

namespace Game.Content
{
    partial class GenerationFingerprintJsonContext
    {
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPaintChannelDefinition[]> Create_ModelPaintChannelDefinitionArray(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ModelPaintChannelDefinition[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPaintChannelDefinition[]> jsonTypeInfo)) {
                System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ModelPaintChannelDefinition[]> collectionInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ModelPaintChannelDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ModelPaintChannelDefinitionArraySerializeHandler
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<ModelPaintChannelDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ModelPaintChannelDefinitionArraySerializeHandler(System.Text.Json.Utf8JsonWriter writer, ModelPaintChannelDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ModelPaintChannelDefinitionSerializeHandler(writer, value[i]);
            }
            
            writer.WriteEndArray();
        }

        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPaintSurfaceDefinition> ModelPaintSurfaceDefinition
        {
            get => _ModelPaintSurfaceDefinition ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPaintSurfaceDefinition>)Options.GetTypeInfo(typeof(ModelPaintSurfaceDefinition));
        }

        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPaintSurfaceDefinition> Create_ModelPaintSurfaceDefinition(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ModelPaintSurfaceDefinition>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPaintSurfaceDefinition> jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ModelPaintSurfaceDefinition> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ModelPaintSurfaceDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new ModelPaintSurfaceDefinition { MetallicSmoothnessTextureId = (string)args[0], MetallicSmoothnessSrgb = (bool)args[1], Variation = (float)args[2], Soot = (float)args[3], PaintPeel = (float)args[4], PeelColor = (PositionDefinition)args[5], SootSurfaceEffect = (float)args[6], LogoTextureId = (string)args[7], LogoColor = (PositionDefinition)args[8], LogoStrength = (float)args[9], LogoDirt = (float)args[10] },
                    PropertyMetadataInitializer = (_) => ModelPaintSurfaceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ModelPaintSurfaceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = ModelPaintSurfaceDefinitionSerializeHandler
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ModelPaintSurfaceDefinitionPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).MetallicSmoothnessTextureId,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MetallicSmoothnessTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("MetallicSmoothnessTextureId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<System.Type>(), null),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).MetallicSmoothnessSrgb,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MetallicSmoothnessSrgb",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("MetallicSmoothnessSrgb", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).Variation,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Variation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("Variation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(float), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).Soot,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Soot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("Soot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(float), System.Array.Empty<System.Type>(), null),
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).PaintPeel,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "PaintPeel",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("PaintPeel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(float), System.Array.Empty<System.Type>(), null),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).PeelColor,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "PeelColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("PeelColor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(PositionDefinition), System.Array.Empty<System.Type>(), null),
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).SootSurfaceEffect,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "SootSurfaceEffect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("SootSurfaceEffect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(float), System.Array.Empty<System.Type>(), null),
            };
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;

            var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).LogoTextureId,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "LogoTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("LogoTextureId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<System.Type>(), null),
            };
            properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).LogoColor,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "LogoColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("LogoColor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(PositionDefinition), System.Array.Empty<System.Type>(), null),
            };
            properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsRequired = true;

            var info9 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).LogoStrength,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "LogoStrength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("LogoStrength", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(float), System.Array.Empty<System.Type>(), null),
            };
            properties[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsRequired = true;

            var info10 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((ModelPaintSurfaceDefinition)obj).LogoDirt,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "LogoDirt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ModelPaintSurfaceDefinition).GetProperty("LogoDirt", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(float), System.Array.Empty<System.Type>(), null),
            };
            properties[10] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsRequired = true;

            return properties;
        }

        private void ModelPaintSurfaceDefinitionSerializeHandler(System.Text.Json.Utf8JsonWriter writer, ModelPaintSurfaceDefinition value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();

            writer.WriteString(PropName_MetallicSmoothnessTextureId, value.MetallicSmoothnessTextureId);

            writer.WriteBoolean(PropName_MetallicSmoothnessSrgb, value.MetallicSmoothnessSrgb);

            writer.WriteNumber(PropName_Variation, value.Variation);

            writer.WriteNumber(PropName_Soot, value.Soot);

            writer.WriteNumber(PropName_PaintPeel, value.PaintPeel);

            writer.WritePropertyName(PropName_PeelColor);
            PositionDefinitionSerializeHandler(writer, value.PeelColor);

            writer.WriteNumber(PropName_SootSurfaceEffect, value.SootSurfaceEffect);

            writer.WriteString(PropName_LogoTextureId, value.LogoTextureId);

            writer.WritePropertyName(PropName_LogoColor);
            PositionDefinitionSerializeHandler(writer, value.LogoColor);

            writer.WriteNumber(PropName_LogoStrength, value.LogoStrength);

            writer.WriteNumber(PropName_LogoDirt, value.LogoDirt);

            writer.WriteEndObject();
        }

        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ModelPaintSurfaceDefinitionCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "MetallicSmoothnessTextureId",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "MetallicSmoothnessSrgb",
                    ParameterType = typeof(bool),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Variation",
                    ParameterType = typeof(float),
                    Position = 2,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Soot",
                    ParameterType = typeof(float),
                    Position = 3,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PaintPeel",
                    ParameterType = typeof(float),
                    Position = 4,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PeelColor",
                    ParameterType = typeof(PositionDefinition),
                    Position = 5,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SootSurfaceEffect",
                    ParameterType = typeof(float),
                    Position = 6,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LogoTextureId",
                    ParameterType = typeof(string),
                    Position = 7,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = true,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LogoColor",
                    ParameterType = typeof(PositionDefinition),
                    Position = 8,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LogoStrength",
                    ParameterType = typeof(float),
                    Position = 9,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            },
            new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LogoDirt",
                    ParameterType = typeof(float),
                    Position = 10,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                    IsMemberInitializer = true
            }
        };

        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPartDefinition> ModelPartDefinition
        {
            get => _ModelPartDefinition ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPartDefinition>)Options.GetTypeInfo(typeof(ModelPartDefinition));
        }

        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPartDefinition> Create_ModelPartDefinition(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ModelPartDefinition>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<ModelPartDefinition> jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ModelPartDefinition> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ModelPartDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new ModelPartDefinition { MeshName = (string)args[0], SourceModelId = (string)args[1], BuildProgress = (float)args[2], IndividualVariation = (ModelPartVariationDefinition)args[3], Position = (PositionDefinition)args[4], Rotation = (QuaternionDefinition)args[5], Scale = (PositionDefinition)args[6] },
                    PropertyMetadataInitializer = (_) => ModelPartDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ModelPartDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(ModelPartDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = ModelPartDefinitionSerializeHandler
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
