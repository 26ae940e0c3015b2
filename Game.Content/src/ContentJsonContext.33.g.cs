#pragma warning disable CS0618 // Suppress warnings about obsolete members.
#pragma warning disable SYSLIB1034 // Suppress warnings about conflict between properties and constructor parameters.

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionActionDefinition[]>? _InstitutionActionDefinitionArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionSource>? _InstitutionSource;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceEffect>? _IntelligenceEffect;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition>? _IntelligenceOperationDefinition;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition[]>? _IntelligenceOperationDefinitionArray;

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.GovernmentActionDefinition> GovernmentActionDefinition { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.GovernmentLeaningDefinition> GovernmentLeaningDefinition { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionActionDefinition> InstitutionActionDefinition { get; }
        #region InstitutionActionDefinition
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InstitutionActionDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.InstitutionActionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.InstitutionActionDefinition)obj).PointsCost,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PointsCost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.InstitutionActionDefinition).GetProperty("PointsCost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.GovernmentActionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.InstitutionActionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.InstitutionActionDefinition)obj).Effect,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Effect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.InstitutionActionDefinition).GetProperty("Effect", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.GovernmentActionDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.GovernmentActionDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.GovernmentLeaningDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.InstitutionActionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.InstitutionActionDefinition)obj).Leanings,
                Setter = static (obj, value) => ((global::Game.Content.InstitutionActionDefinition)obj).Leanings = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Leanings",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.InstitutionActionDefinition).GetProperty("Leanings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.GovernmentLeaningDefinition[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.GovernmentLeaningDefinition[]>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        private void InstitutionActionDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.InstitutionActionDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_pointsCost, value.PointsCost);
            var __value_Effect = value.Effect;
            if (__value_Effect is null)
            {
                ThrowPropertyNullException("effect");
            }
            writer.WritePropertyName(PropName_effect);
            GovernmentActionDefinitionSerializeHandler(writer, __value_Effect);
            var __value_Leanings = value.Leanings;
            if (__value_Leanings is null)
            {
                ThrowPropertyNullException("leanings");
            }
            writer.WritePropertyName(PropName_leanings);
            GovernmentLeaningDefinitionArraySerializeHandler(writer, __value_Leanings);
            writer.WriteEndObject();

            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "InstitutionActionDefinition"));
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] InstitutionActionDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "PointsCost",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Effect",
                ParameterType = typeof(global::Game.Content.GovernmentActionDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        #endregion
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionActionDefinition[]> InstitutionActionDefinitionArray => _InstitutionActionDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionActionDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.InstitutionActionDefinition[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionActionDefinition[]> Create_InstitutionActionDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.InstitutionActionDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionActionDefinition[]> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.InstitutionActionDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = InstitutionActionDefinitionArraySerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.InstitutionActionDefinition>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void InstitutionActionDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.InstitutionActionDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                InstitutionActionDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionSource> InstitutionSource => _InstitutionSource ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionSource>)Options.GetTypeInfo(typeof(global::Game.Content.InstitutionSource));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionSource> Create_InstitutionSource(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.InstitutionSource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.InstitutionSource> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = ExpandConverter(typeof(global::Game.Content.InstitutionSource), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.InstitutionSource>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.InstitutionSource>(options, converter!);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceEffect> IntelligenceEffect => _IntelligenceEffect ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceEffect>)Options.GetTypeInfo(typeof(global::Game.Content.IntelligenceEffect));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceEffect> Create_IntelligenceEffect(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.IntelligenceEffect>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceEffect> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = ExpandConverter(typeof(global::Game.Content.IntelligenceEffect), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.IntelligenceEffect>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.IntelligenceEffect>(options, converter!);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition> IntelligenceOperationDefinition => _IntelligenceOperationDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.IntelligenceOperationDefinition));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition> Create_IntelligenceOperationDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.IntelligenceOperationDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.IntelligenceOperationDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.IntelligenceOperationDefinition
                        {
                            Id = (global::System.String)args[0],
                            NameKey = (global::System.String)args[1],
                            Effect = (global::Game.Content.IntelligenceEffect)args[2],
                            Cost = (global::System.Int32)args[3],
                            Turns = (global::System.Int32)args[4],
                            DetectionPercent = (global::System.Int32)args[5],
                            ShutdownTurns = (global::System.Int32)args[6],
                        },
                    PropertyMetadataInitializer = _ => IntelligenceOperationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = IntelligenceOperationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = IntelligenceOperationDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.IntelligenceOperationDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #region IntelligenceOperationDefinition
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IntelligenceOperationDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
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
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntelligenceEffect>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).Effect,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Effect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("Effect", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntelligenceEffect), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntelligenceEffect>(options, info2);
            properties[2].IsRequired = true;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).Cost,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Cost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("Cost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).Turns,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Turns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("Turns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
            properties[4].IsRequired = true;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).DetectionPercent,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DetectionPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("DetectionPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.IntelligenceOperationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.IntelligenceOperationDefinition)obj).ShutdownTurns,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShutdownTurns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.IntelligenceOperationDefinition).GetProperty("ShutdownTurns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);
            return properties;
        }

        private void IntelligenceOperationDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.IntelligenceOperationDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_Id = value.Id;
            if (__value_Id is null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, __value_Id);
            var __value_NameKey = value.NameKey;
            if (__value_NameKey is null)
            {
                ThrowPropertyNullException("nameKey");
            }
            writer.WriteString(PropName_nameKey, __value_NameKey);
            writer.WritePropertyName(PropName_effect);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Effect, this.IntelligenceEffect);
            writer.WriteNumber(PropName_cost, value.Cost);
            writer.WriteNumber(PropName_turns, value.Turns);
            writer.WriteNumber(PropName_detectionPercent, value.DetectionPercent);
            writer.WriteNumber(PropName_shutdownTurns, value.ShutdownTurns);
            writer.WriteEndObject();

            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "IntelligenceOperationDefinition"));
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IntelligenceOperationDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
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
                Name = "Effect",
                ParameterType = typeof(global::Game.Content.IntelligenceEffect),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Cost",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Turns",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DetectionPercent",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ShutdownTurns",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        #endregion
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition[]> IntelligenceOperationDefinitionArray => _IntelligenceOperationDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntelligenceOperationDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.IntelligenceOperationDefinition[]));
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_effect = global::System.Text.Json.JsonEncodedText.Encode("effect");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cost = global::System.Text.Json.JsonEncodedText.Encode("cost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_turns = global::System.Text.Json.JsonEncodedText.Encode("turns");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_leanings = global::System.Text.Json.JsonEncodedText.Encode("leanings");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pointsCost = global::System.Text.Json.JsonEncodedText.Encode("pointsCost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_detectionPercent = global::System.Text.Json.JsonEncodedText.Encode("detectionPercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_shutdownTurns = global::System.Text.Json.JsonEncodedText.Encode("shutdownTurns");
    }
}
