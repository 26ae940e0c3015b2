namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_textKey = global::System.Text.Json.JsonEncodedText.Encode("textKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_effect = global::System.Text.Json.JsonEncodedText.Encode("effect");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_researchIds = global::System.Text.Json.JsonEncodedText.Encode("researchIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_amount = global::System.Text.Json.JsonEncodedText.Encode("amount");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_resourceId = global::System.Text.Json.JsonEncodedText.Encode("resourceId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_percent = global::System.Text.Json.JsonEncodedText.Encode("percent");

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SiteRelicDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteRelicDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteRelicDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteRelicDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteRelicDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteRelicDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteRelicDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteRelicDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteRelicDefinition)obj).TextKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "TextKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteRelicDefinition).GetProperty("TextKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.SiteRelicEffect>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteRelicDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteRelicDefinition)obj).Effect,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Effect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteRelicDefinition).GetProperty("Effect", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.SiteRelicEffect), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.SiteRelicEffect>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteRelicDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteRelicDefinition)obj).Percent,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Percent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteRelicDefinition).GetProperty("Percent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteRelicDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteRelicDefinition)obj).ResearchIds,
                Setter = static (obj, value) => ((global::Game.Content.SiteRelicDefinition)obj).ResearchIds = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ResearchIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteRelicDefinition).GetProperty("ResearchIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            return properties;
        }

        private void SiteRelicDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SiteRelicDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SiteRelicDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_Id = value.Id;
            if (__value_Id == null)
            {
                ThrowPropertyNullException("id");
            }

            writer.WriteString(PropName_id, __value_Id);

            var __value_NameKey = value.NameKey;
            if (__value_NameKey == null)
            {
                ThrowPropertyNullException("nameKey");
            }

            writer.WriteString(PropName_nameKey, __value_NameKey);

            var __value_TextKey = value.TextKey;
            if (__value_TextKey == null)
            {
                ThrowPropertyNullException("textKey");
            }

            writer.WriteString(PropName_textKey, __value_TextKey);
            writer.WritePropertyName(PropName_effect);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Effect, SiteRelicEffect);
            var __value_Percent = value.Percent;
            if (__value_Percent == null)
            {
                ThrowPropertyNullException("percent");
            }

            writer.WritePropertyName(PropName_percent);
            IntRangeDefinitionSerializeHandler(writer, __value_Percent);
            var __value_ResearchIds = value.ResearchIds;
            if (__value_ResearchIds == null)
            {
                ThrowPropertyNullException("researchIds");
            }

            writer.WritePropertyName(PropName_researchIds);
            StringArraySerializeHandler(writer, __value_ResearchIds);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SiteRelicDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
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
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TextKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Effect",
                ParameterType = typeof(global::Game.Content.SiteRelicEffect),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Percent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicDefinition[]> SiteRelicDefinitionArray
        {
            get => _SiteRelicDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SiteRelicDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicDefinition[]> Create_SiteRelicDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SiteRelicDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicDefinition[]> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.SiteRelicDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = SiteRelicDefinitionArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.SiteRelicDefinition>(options, info);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void SiteRelicDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SiteRelicDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                var __value_i = value[i];
                SiteRelicDefinitionSerializeHandler(writer, __value_i);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicEffect> SiteRelicEffect
        {
            get => _SiteRelicEffect ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicEffect>)Options.GetTypeInfo(typeof(global::Game.Content.SiteRelicEffect));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicEffect> Create_SiteRelicEffect(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SiteRelicEffect>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRelicEffect> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = ExpandConverter(typeof(global::Game.Content.SiteRelicEffect), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.SiteRelicEffect>(), options, isMemberConverter: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.SiteRelicEffect>(options, customConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteResourceDefinition> SiteResourceDefinition
        {
            get => _SiteResourceDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteResourceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SiteResourceDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteResourceDefinition> Create_SiteResourceDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SiteResourceDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteResourceDefinition> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SiteResourceDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SiteResourceDefinition
                    {
                        ResourceId = (string)args[0]!,
                        Amount = (global::Game.Content.IntRangeDefinition)args[1]!,
                    },
                    PropertyMetadataInitializer = _ => SiteResourceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SiteResourceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SiteResourceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SiteResourceDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SiteResourceDefinition>(options, info);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SiteResourceDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteResourceDefinition)obj).ResourceId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ResourceId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteResourceDefinition).GetProperty("ResourceId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SiteResourceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SiteResourceDefinition)obj).Amount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Amount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SiteResourceDefinition).GetProperty("Amount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        private void SiteResourceDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SiteResourceDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SiteResourceDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_ResourceId = value.ResourceId;
            if (__value_ResourceId == null)
            {
                ThrowPropertyNullException("resourceId");
            }

            writer.WriteString(PropName_resourceId, __value_ResourceId);
            var __value_Amount = value.Amount;
            if (__value_Amount == null)
            {
                ThrowPropertyNullException("amount");
            }

            writer.WritePropertyName(PropName_amount);
            IntRangeDefinitionSerializeHandler(writer, __value_Amount);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SiteResourceDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ResourceId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Amount",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRisk> SiteRisk
        {
            get => _SiteRisk ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRisk>)Options.GetTypeInfo(typeof(global::Game.Content.SiteRisk));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRisk> Create_SiteRisk(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SiteRisk>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteRisk> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = ExpandConverter(typeof(global::Game.Content.SiteRisk), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.SiteRisk>(), options, isMemberConverter: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.SiteRisk>(options, customConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSign> SiteSign
        {
            get => _SiteSign ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSign>)Options.GetTypeInfo(typeof(global::Game.Content.SiteSign));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSign> Create_SiteSign(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SiteSign>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSign> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = ExpandConverter(typeof(global::Game.Content.SiteSign), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.SiteSign>(), options, isMemberConverter: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.SiteSign>(options, customConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSquadronDefinition> SiteSquadronDefinition
        {
            get => _SiteSquadronDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSquadronDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SiteSquadronDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSquadronDefinition> Create_SiteSquadronDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SiteSquadronDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SiteSquadronDefinition> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SiteSquadronDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SiteSquadronDefinition
                    {
                        Count = (global::Game.Content.IntRangeDefinition)args[0]!,
                        CostRankPercent = (global::Game.Content.IntRangeDefinition)args[1]!,
                    },
                    PropertyMetadataInitializer = _ => SiteSquadronDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SiteSquadronDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SiteSquadronDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SiteSquadronDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SiteSquadronDefinition>(options, info);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
