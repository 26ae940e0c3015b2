namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_diplomacy = global::System.Text.Json.JsonEncodedText.Encode("diplomacy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_development = global::System.Text.Json.JsonEncodedText.Encode("development");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_research = global::System.Text.Json.JsonEncodedText.Encode("research");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_territory = global::System.Text.Json.JsonEncodedText.Encode("territory");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_targetPercent = global::System.Text.Json.JsonEncodedText.Encode("targetPercent");

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.VictorySettings> Create_VictorySettings(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.VictorySettings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.VictorySettings> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.VictorySettings> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Game.Content.VictorySettings(),
                    SerializeHandler = VictorySettingsSerializeHandler,
                    PropertyMetadataInitializer = _ => VictorySettingsPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.VictorySettings).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.VictorySettings>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VictorySettingsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.VictorySettings),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.VictorySettings)obj).Development,
                Setter = static (obj, value) => ((global::Game.Content.VictorySettings)obj).Development = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Development",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.VictorySettings).GetProperty("Development", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.VictorySettings),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.VictorySettings)obj).Diplomacy,
                Setter = static (obj, value) => ((global::Game.Content.VictorySettings)obj).Diplomacy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Diplomacy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.VictorySettings).GetProperty("Diplomacy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.VictorySettings),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.VictorySettings)obj).Territory,
                Setter = static (obj, value) => ((global::Game.Content.VictorySettings)obj).Territory = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Territory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.VictorySettings).GetProperty("Territory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.VictorySettings),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.VictorySettings)obj).Research,
                Setter = static (obj, value) => ((global::Game.Content.VictorySettings)obj).Research = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Research",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.VictorySettings).GetProperty("Research", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.VictorySettings),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.VictorySettings)obj).TargetPercent,
                Setter = static (obj, value) => ((global::Game.Content.VictorySettings)obj).TargetPercent = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TargetPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.VictorySettings).GetProperty("TargetPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);

            return properties;
        }

        private void VictorySettingsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.VictorySettings? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteBoolean(PropName_development, value.Development);
            writer.WriteBoolean(PropName_diplomacy, value.Diplomacy);
            writer.WriteBoolean(PropName_territory, value.Territory);
            writer.WriteBoolean(PropName_research, value.Research);
            writer.WriteNumber(PropName_targetPercent, value.TargetPercent);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.VisualGenerationDefinition> VisualGenerationDefinition => _VisualGenerationDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.VisualGenerationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.VisualGenerationDefinition));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.VisualGenerationDefinition> Create_VisualGenerationDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.VisualGenerationDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.VisualGenerationDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.VisualGenerationDefinition> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.VisualGenerationDefinition(){ Id = (global::System.String)args[0], Version = (global::System.Int32)args[1], Stars = (global::Game.Content.StellarVariationDefinition)args[2], Systems = (global::Game.Content.SystemCompositionDefinition)args[3], Planets = (global::Game.Content.PlanetLayerVariationDefinition)args[4], Environment = (global::Game.Content.EnvironmentVariationDefinition)args[5], Materials = (global::Game.Content.MaterialVariationDefinition)args[6], Assemblies = (global::Game.Content.AssemblyGrowthDefinition)args[7], FleetStations = (global::Game.Content.FleetStationGenerationDefinition)args[8], Asteroids = (global::Game.Content.AsteroidGenerationDefinition)args[9], Dust = (global::Game.Content.DustVariationDefinition)args[10] },
                    PropertyMetadataInitializer = _ => VisualGenerationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = VisualGenerationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.VisualGenerationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = VisualGenerationDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.VisualGenerationDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
