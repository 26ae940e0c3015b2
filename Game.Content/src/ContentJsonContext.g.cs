#nullable enable
#pragma warning disable

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_battleWon = global::System.Text.Json.JsonEncodedText.Encode("battleWon");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_battleLost = global::System.Text.Json.JsonEncodedText.Encode("battleLost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_perThousandValue = global::System.Text.Json.JsonEncodedText.Encode("perThousandValue");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_siege = global::System.Text.Json.JsonEncodedText.Encode("siege");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_capture = global::System.Text.Json.JsonEncodedText.Encode("capture");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_raid = global::System.Text.Json.JsonEncodedText.Encode("raid");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_turnAtWar = global::System.Text.Json.JsonEncodedText.Encode("turnAtWar");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_factionId = global::System.Text.Json.JsonEncodedText.Encode("factionId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cultureIds = global::System.Text.Json.JsonEncodedText.Encode("cultureIds");

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AdmiralEventPacingDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "CharacterGapTurns",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FactionGapTurns",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ChancePercent",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FirstTurn",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AmountVariationPercent",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralEventTrigger> AdmiralEventTrigger
        {
            get => _AdmiralEventTrigger ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralEventTrigger>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralEventTrigger));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralEventTrigger> Create_AdmiralEventTrigger(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralEventTrigger>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralEventTrigger> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Game.Content.AdmiralEventTrigger), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Game.Content.AdmiralEventTrigger>(), options, isInternalConverter: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Game.Content.AdmiralEventTrigger>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralExperienceDefinition> AdmiralExperienceDefinition
        {
            get => _AdmiralExperienceDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralExperienceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralExperienceDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralExperienceDefinition> Create_AdmiralExperienceDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralExperienceDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralExperienceDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.AdmiralExperienceDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.AdmiralExperienceDefinition() { BattleWon = ((global::Game.Content.IntRangeDefinition)args[0]), BattleLost = ((global::Game.Content.IntRangeDefinition)args[1]), PerThousandValue = ((int)args[2]), Siege = ((global::Game.Content.IntRangeDefinition)args[3]), Capture = ((global::Game.Content.IntRangeDefinition)args[4]), Raid = ((global::Game.Content.IntRangeDefinition)args[5]), TurnAtWar = ((global::Game.Content.IntRangeDefinition)args[6]) },
                    PropertyMetadataInitializer = _ => AdmiralExperienceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralExperienceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AdmiralExperienceDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.AdmiralExperienceDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AdmiralExperienceDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).BattleWon,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BattleWon",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("BattleWon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).BattleLost,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BattleLost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("BattleLost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).PerThousandValue,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PerThousandValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("PerThousandValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            properties[2].IsRequired = true;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).Siege,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Siege",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("Siege", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).Capture,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Capture",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("Capture", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).Raid,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Raid",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("Raid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralExperienceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralExperienceDefinition)obj).TurnAtWar,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TurnAtWar",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralExperienceDefinition).GetProperty("TurnAtWar", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            return properties;
        }

        private void AdmiralExperienceDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.AdmiralExperienceDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_BattleWon = value.BattleWon;
            if (__value_BattleWon == null)
            {
                ThrowPropertyNullException("battleWon");
            }

            writer.WritePropertyName(PropName_battleWon);
            IntRangeDefinitionSerializeHandler(writer, __value_BattleWon);

            var __value_BattleLost = value.BattleLost;
            if (__value_BattleLost == null)
            {
                ThrowPropertyNullException("battleLost");
            }

            writer.WritePropertyName(PropName_battleLost);
            IntRangeDefinitionSerializeHandler(writer, __value_BattleLost);
            writer.WriteNumber(PropName_perThousandValue, value.PerThousandValue);

            var __value_Siege = value.Siege;
            if (__value_Siege == null)
            {
                ThrowPropertyNullException("siege");
            }

            writer.WritePropertyName(PropName_siege);
            IntRangeDefinitionSerializeHandler(writer, __value_Siege);

            var __value_Capture = value.Capture;
            if (__value_Capture == null)
            {
                ThrowPropertyNullException("capture");
            }

            writer.WritePropertyName(PropName_capture);
            IntRangeDefinitionSerializeHandler(writer, __value_Capture);

            var __value_Raid = value.Raid;
            if (__value_Raid == null)
            {
                ThrowPropertyNullException("raid");
            }

            writer.WritePropertyName(PropName_raid);
            IntRangeDefinitionSerializeHandler(writer, __value_Raid);

            var __value_TurnAtWar = value.TurnAtWar;
            if (__value_TurnAtWar == null)
            {
                ThrowPropertyNullException("turnAtWar");
            }

            writer.WritePropertyName(PropName_turnAtWar);
            IntRangeDefinitionSerializeHandler(writer, __value_TurnAtWar);
            writer.WriteEndObject();

            [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.FormattableString.Invariant($"The property or field '{propertyName}' on type '{"AdmiralExperienceDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation."));
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AdmiralExperienceDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "BattleWon",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BattleLost",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PerThousandValue",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Siege",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Capture",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Raid",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TurnAtWar",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralFactionCultureDefinition> AdmiralFactionCultureDefinition
        {
            get => _AdmiralFactionCultureDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralFactionCultureDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralFactionCultureDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralFactionCultureDefinition> Create_AdmiralFactionCultureDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralFactionCultureDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.AdmiralFactionCultureDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.AdmiralFactionCultureDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.AdmiralFactionCultureDefinition() { FactionId = ((string)args[0])!, CultureIds = ((string[])args[1])! },
                    PropertyMetadataInitializer = _ => AdmiralFactionCultureDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralFactionCultureDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralFactionCultureDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AdmiralFactionCultureDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.AdmiralFactionCultureDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AdmiralFactionCultureDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralFactionCultureDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralFactionCultureDefinition)obj).FactionId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FactionId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralFactionCultureDefinition).GetProperty("FactionId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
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
                DeclaringType = typeof(global::Game.Content.AdmiralFactionCultureDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralFactionCultureDefinition)obj).CultureIds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CultureIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralFactionCultureDefinition).GetProperty("CultureIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            return properties;
        }

        private void AdmiralFactionCultureDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.AdmiralFactionCultureDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_FactionId = value.FactionId;
            if (__value_FactionId == null)
            {
                ThrowPropertyNullException("factionId");
            }

            writer.WriteString(PropName_factionId, __value_FactionId);

            var __value_CultureIds = value.CultureIds;
            if (__value_CultureIds == null)
            {
                ThrowPropertyNullException("cultureIds");
            }

            writer.WritePropertyName(PropName_cultureIds);
            StringArraySerializeHandler(writer, __value_CultureIds);
            writer.WriteEndObject();

            [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.FormattableString.Invariant($"The property or field '{propertyName}' on type '{"AdmiralFactionCultureDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation."));
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AdmiralFactionCultureDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "FactionId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CultureIds",
                ParameterType = typeof(string[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }
}
#pragma warning restore
#nullable restore
