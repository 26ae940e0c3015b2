#nullable enable

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlIconArcDefinition> Create_BattleControlIconArcDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.Battle.BattleControlIconArcDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlIconArcDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.Battle.BattleControlIconArcDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.Battle.BattleControlIconArcDefinition { Scale = (float)args[0], Width = (float)args[1], Opacity = (float)args[2] },
                    PropertyMetadataInitializer = _ => BattleControlIconArcDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleControlIconArcDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconArcDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleControlIconArcDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.Battle.BattleControlIconArcDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleControlIconArcDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconArcDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconArcDefinition)obj).Scale,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Scale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconArcDefinition).GetProperty("Scale", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);
            properties[0].IsRequired = true;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconArcDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconArcDefinition)obj).Width,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Width",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconArcDefinition).GetProperty("Width", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            properties[1].IsRequired = true;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconArcDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconArcDefinition)obj).Opacity,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Opacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconArcDefinition).GetProperty("Opacity", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            properties[2].IsRequired = true;
            return properties;
        }
        private void BattleControlIconArcDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.Battle.BattleControlIconArcDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_scale, value.Scale);
            writer.WriteNumber(PropName_width, value.Width);
            writer.WriteNumber(PropName_opacity, value.Opacity);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleControlIconArcDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Scale",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Width",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Opacity",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition> BattleControlIconSymbolScalesDefinition
        {
            get => _BattleControlIconSymbolScalesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition> Create_BattleControlIconSymbolScalesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition { Fighter = (float)args[0], Bomber = (float)args[1], Corvette = (float)args[2], Frigate = (float)args[3], Capital = (float)args[4], Carrier = (float)args[5], Battery = (float)args[6], Station = (float)args[7] },
                    PropertyMetadataInitializer = _ => BattleControlIconSymbolScalesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleControlIconSymbolScalesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleControlIconSymbolScalesDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleControlIconSymbolScalesDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Fighter,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Fighter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Fighter", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);
            properties[0].IsRequired = true;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Bomber,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Bomber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Bomber", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            properties[1].IsRequired = true;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Corvette,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Corvette",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Corvette", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            properties[2].IsRequired = true;
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Frigate,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Frigate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Frigate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
            properties[3].IsRequired = true;
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Capital,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Capital",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Capital", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);
            properties[4].IsRequired = true;
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Carrier,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Carrier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Carrier", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);
            properties[5].IsRequired = true;
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Battery,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Battery",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Battery", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);
            properties[6].IsRequired = true;
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition)obj).Station,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Station",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition).GetProperty("Station", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);
            properties[7].IsRequired = true;
            return properties;
        }
        private void BattleControlIconSymbolScalesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.Battle.BattleControlIconSymbolScalesDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_fighter, value.Fighter);
            writer.WriteNumber(PropName_bomber, value.Bomber);
            writer.WriteNumber(PropName_corvette, value.Corvette);
            writer.WriteNumber(PropName_frigate, value.Frigate);
            writer.WriteNumber(PropName_capital, value.Capital);
            writer.WriteNumber(PropName_carrier, value.Carrier);
            writer.WriteNumber(PropName_battery, value.Battery);
            writer.WriteNumber(PropName_station, value.Station);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleControlIconSymbolScalesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Fighter",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Bomber",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Corvette",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Frigate",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Capital",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Carrier",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Battery",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Station",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlJumpZoneDefinition> BattleControlJumpZoneDefinition
        {
            get => _BattleControlJumpZoneDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.Battle.BattleControlJumpZoneDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.Battle.BattleControlJumpZoneDefinition));
        }

        private static readonly global::System.Text.Json.JsonEncodedText PropName_scale = global::System.Text.Json.JsonEncodedText.Encode(@"scale");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_width = global::System.Text.Json.JsonEncodedText.Encode(@"width");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_opacity = global::System.Text.Json.JsonEncodedText.Encode(@"opacity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_fighter = global::System.Text.Json.JsonEncodedText.Encode(@"fighter");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_bomber = global::System.Text.Json.JsonEncodedText.Encode(@"bomber");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_corvette = global::System.Text.Json.JsonEncodedText.Encode(@"corvette");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_frigate = global::System.Text.Json.JsonEncodedText.Encode(@"frigate");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_capital = global::System.Text.Json.JsonEncodedText.Encode(@"capital");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_carrier = global::System.Text.Json.JsonEncodedText.Encode(@"carrier");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_battery = global::System.Text.Json.JsonEncodedText.Encode(@"battery");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_station = global::System.Text.Json.JsonEncodedText.Encode(@"station");
    }
}
