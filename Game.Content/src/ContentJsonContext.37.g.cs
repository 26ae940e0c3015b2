namespace Game.Content
{
    /// <summary>
    /// Source-generated JSON serialization context for Game.Content types.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_capitalLengthMeters = global::System.Text.Json.JsonEncodedText.Encode("capitalLengthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mediumLengthMeters = global::System.Text.Json.JsonEncodedText.Encode("mediumLengthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cruiserLengthMeters = global::System.Text.Json.JsonEncodedText.Encode("cruiserLengthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumComplexityLengthMeters = global::System.Text.Json.JsonEncodedText.Encode("maximumComplexityLengthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_compositionAttempts = global::System.Text.Json.JsonEncodedText.Encode("compositionAttempts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_factionBreadth = global::System.Text.Json.JsonEncodedText.Encode("factionBreadth");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_smallPartLimit = global::System.Text.Json.JsonEncodedText.Encode("smallPartLimit");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_capitalPartLimit = global::System.Text.Json.JsonEncodedText.Encode("capitalPartLimit");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumFittingDepth = global::System.Text.Json.JsonEncodedText.Encode("maximumFittingDepth");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_variety = global::System.Text.Json.JsonEncodedText.Encode("variety");

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ShipCompositionDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).MediumLengthMeters,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).MediumLengthMeters = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MediumLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("MediumLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).CruiserLengthMeters,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).CruiserLengthMeters = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CruiserLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("CruiserLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).CapitalLengthMeters,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).CapitalLengthMeters = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CapitalLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("CapitalLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).MaximumComplexityLengthMeters,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).MaximumComplexityLengthMeters = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaximumComplexityLengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("MaximumComplexityLengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(float), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).CompositionAttempts,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).CompositionAttempts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CompositionAttempts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("CompositionAttempts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).FactionBreadth,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).FactionBreadth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FactionBreadth",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("FactionBreadth", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).SmallPartLimit,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).SmallPartLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SmallPartLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("SmallPartLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).CapitalPartLimit,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).CapitalPartLimit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CapitalPartLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("CapitalPartLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).MaximumFittingDepth,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).MaximumFittingDepth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaximumFittingDepth",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("MaximumFittingDepth", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.ShipVarietyDefinition>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipCompositionDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ShipCompositionDefinition)obj).Variety,
                Setter = static (obj, value) => ((global::Game.Content.ShipCompositionDefinition)obj).Variety = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variety",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipCompositionDefinition).GetProperty("Variety", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Game.Content.ShipVarietyDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            return properties;
        }

        private void ShipCompositionDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.ShipCompositionDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_mediumLengthMeters, value.MediumLengthMeters);
            writer.WriteNumber(PropName_cruiserLengthMeters, value.CruiserLengthMeters);
            writer.WriteNumber(PropName_capitalLengthMeters, value.CapitalLengthMeters);
            writer.WriteNumber(PropName_maximumComplexityLengthMeters, value.MaximumComplexityLengthMeters);
            writer.WriteNumber(PropName_compositionAttempts, value.CompositionAttempts);
            var __value_FactionBreadth = value.FactionBreadth;
            if (__value_FactionBreadth is null)
                ThrowPropertyNullException("factionBreadth");
            writer.WritePropertyName(PropName_factionBreadth);
            FloatRangeDefinitionSerializeHandler(writer, __value_FactionBreadth);
            writer.WriteNumber(PropName_smallPartLimit, value.SmallPartLimit);
            writer.WriteNumber(PropName_capitalPartLimit, value.CapitalPartLimit);
            writer.WriteNumber(PropName_maximumFittingDepth, value.MaximumFittingDepth);
            var __value_Variety = value.Variety;
            if (__value_Variety is null)
                ThrowPropertyNullException("variety");
            writer.WritePropertyName(PropName_variety);
            ShipVarietyDefinitionSerializeHandler(writer, __value_Variety);
            writer.WriteEndObject();

            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipCompositionDefinition"));
            }

        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipDefinition> ShipDefinition
        {
            get => _ShipDefinition ?? (_ShipDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ShipDefinition)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipDefinition> Create_ShipDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.ShipDefinition> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.ShipDefinition>(options, new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.ShipDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ShipDefinition() { Id = (string)args[0], NameKey = (string)args[1], ModelId = (string)args[2], Role = (global::Game.Content.ShipRole)args[3], LengthMeters = (float)args[4], SpeedMetersPerSecond = (float)args[5], WeaponId = (string)args[6], HullPoints = (float)args[7], ArmourClassId = (string)args[8], TargetClassId = (string)args[9], ShieldTypeId = (string)args[10], ShieldPoints = (float)args[11], ShieldRegenPerSecond = (float)args[12], TurnDegreesPerSecond = (float)args[13], AccelerationSeconds = (float)args[14] },
                    PropertyMetadataInitializer = _ => ShipDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ShipDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ShipDefinitionSerializeHandler
                });
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
