#nullable enable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS8014 // Safe to ignore
#pragma warning disable IL2026, IL3050 // Suppress trimming and AOT code generation warnings for known-safe usages
namespace Game.Content
{
    /// <summary>
    /// Source-generated JSON serialization context.
    /// Generated at compile time to eliminate runtime reflection and enable AOT/trimming.
    /// </summary>
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_asteroids = global::System.Text.Json.JsonEncodedText.Encode("asteroids");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_wrecks = global::System.Text.Json.JsonEncodedText.Encode("wrecks");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_hulks = global::System.Text.Json.JsonEncodedText.Encode("hulks");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_derelicts = global::System.Text.Json.JsonEncodedText.Encode("derelicts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_iceChance = global::System.Text.Json.JsonEncodedText.Encode("iceChance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_iceMinimumColor = global::System.Text.Json.JsonEncodedText.Encode("iceMinimumColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_iceMaximumColor = global::System.Text.Json.JsonEncodedText.Encode("iceMaximumColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_deepFields = global::System.Text.Json.JsonEncodedText.Encode("deepFields");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_beltChance = global::System.Text.Json.JsonEncodedText.Encode("beltChance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_gasClouds = global::System.Text.Json.JsonEncodedText.Encode("gasClouds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_hazes = global::System.Text.Json.JsonEncodedText.Encode("hazes");

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleSceneryMixDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).Asteroids,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Asteroids",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("Asteroids", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).IceChance,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IceChance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("IceChance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            properties[1].IsRequired = true;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).IceMinimumColor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IceMinimumColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("IceMinimumColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info2);
            properties[2].IsRequired = true;
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).IceMaximumColor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IceMaximumColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("IceMaximumColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info3);
            properties[3].IsRequired = true;
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).Wrecks,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Wrecks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("Wrecks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).DeepFields,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DeepFields",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("DeepFields", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).BeltChance,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BeltChance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("BeltChance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);
            properties[6].IsRequired = true;
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).Hulks,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hulks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("Hulks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info7);
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).Derelicts,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Derelicts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("Derelicts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info8);
            properties[8].IsRequired = true;
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).GasClouds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasClouds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("GasClouds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info9);
            properties[9].IsRequired = true;
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleSceneryFeatureDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSceneryMixDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSceneryMixDefinition)obj).Hazes,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hazes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetProperty("Hazes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Game.Content.BattleSceneryFeatureDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSceneryFeatureDefinition>(options, info10);
            properties[10].IsRequired = true;
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;
            return properties;
        }

        private void BattleSceneryMixDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSceneryMixDefinition? value)
        {
            [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn\u0027t allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleSceneryMixDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var __value_Asteroids = value.Asteroids;
            if (__value_Asteroids is null)
            {
                ThrowPropertyNullException("asteroids");
            }
            writer.WritePropertyName(PropName_asteroids);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_Asteroids);
            writer.WriteNumber(PropName_iceChance, value.IceChance);
            writer.WritePropertyName(PropName_iceMinimumColor);
            PositionDefinitionSerializeHandler(writer, value.IceMinimumColor);
            writer.WritePropertyName(PropName_iceMaximumColor);
            PositionDefinitionSerializeHandler(writer, value.IceMaximumColor);
            var __value_Wrecks = value.Wrecks;
            if (__value_Wrecks is null)
            {
                ThrowPropertyNullException("wrecks");
            }
            writer.WritePropertyName(PropName_wrecks);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_Wrecks);
            var __value_DeepFields = value.DeepFields;
            if (__value_DeepFields is null)
            {
                ThrowPropertyNullException("deepFields");
            }
            writer.WritePropertyName(PropName_deepFields);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_DeepFields);
            writer.WriteNumber(PropName_beltChance, value.BeltChance);
            var __value_Hulks = value.Hulks;
            if (__value_Hulks is null)
            {
                ThrowPropertyNullException("hulks");
            }
            writer.WritePropertyName(PropName_hulks);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_Hulks);
            var __value_Derelicts = value.Derelicts;
            if (__value_Derelicts is null)
            {
                ThrowPropertyNullException("derelicts");
            }
            writer.WritePropertyName(PropName_derelicts);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_Derelicts);
            var __value_GasClouds = value.GasClouds;
            if (__value_GasClouds is null)
            {
                ThrowPropertyNullException("gasClouds");
            }
            writer.WritePropertyName(PropName_gasClouds);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_GasClouds);
            var __value_Hazes = value.Hazes;
            if (__value_Hazes is null)
            {
                ThrowPropertyNullException("hazes");
            }
            writer.WritePropertyName(PropName_hazes);
            BattleSceneryFeatureDefinitionSerializeHandler(writer, __value_Hazes);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleSceneryMixDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Asteroids",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IceChance",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IceMinimumColor",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IceMaximumColor",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Wrecks",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DeepFields",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BeltChance",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Hulks",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Derelicts",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GasClouds",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Hazes",
                ParameterType = typeof(global::Game.Content.BattleSceneryFeatureDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryNebulaDefinition> BattleSceneryNebulaDefinition
        {
            get => _BattleSceneryNebulaDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryNebulaDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSceneryNebulaDefinition));
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS8014
#pragma warning restore IL2026, IL3050
