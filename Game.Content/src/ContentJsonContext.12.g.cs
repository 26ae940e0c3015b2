#nullable disable annotations
namespace Game.Content
{
    ///<inheritdoc cref="global::System.Text.Json.Serialization.JsonSerializerContext"/>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWeaponVolumeDefinition> _BattleEffectWeaponVolumeDefinition;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWeaponVolumeDefinition> BattleEffectWeaponVolumeDefinition => _BattleEffectWeaponVolumeDefinition ?? (_BattleEffectWeaponVolumeDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWeaponVolumeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition)));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWeaponVolumeDefinition> Create_BattleEffectWeaponVolumeDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectWeaponVolumeDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWeaponVolumeDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectWeaponVolumeDefinition> objectInfo = new ()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectWeaponVolumeDefinition() { LeastDamage = (float)args[0], DamageShare = (float)args[1], BoltShare = (float)args[2], Least = (float)args[3], Most = (float)args[4], Scale = (float)args[5] },
                    PropertyMetadataInitializer = _ => BattleEffectWeaponVolumeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectWeaponVolumeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, types: System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleEffectWeaponVolumeDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectWeaponVolumeDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleEffectWeaponVolumeDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWeaponVolumeDefinition)obj).LeastDamage,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LeastDamage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetProperty("LeastDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWeaponVolumeDefinition)obj).DamageShare,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DamageShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetProperty("DamageShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWeaponVolumeDefinition)obj).BoltShare,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BoltShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetProperty("BoltShare", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWeaponVolumeDefinition)obj).Least,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Least",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetProperty("Least", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWeaponVolumeDefinition)obj).Most,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Most",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetProperty("Most", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWeaponVolumeDefinition)obj).Scale,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Scale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWeaponVolumeDefinition).GetProperty("Scale", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            return properties;
        }

        private void BattleEffectWeaponVolumeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectWeaponVolumeDefinition value)
        {
            if (value is not null)
            {
                writer.WriteStartObject();
                writer.WriteNumber(PropName_leastDamage, value.LeastDamage);
                writer.WriteNumber(PropName_damageShare, value.DamageShare);
                writer.WriteNumber(PropName_boltShare, value.BoltShare);
                writer.WriteNumber(PropName_least, value.Least);
                writer.WriteNumber(PropName_most, value.Most);
                writer.WriteNumber(PropName_scale, value.Scale);
                writer.WriteEndObject();
            }
            else
            {
                writer.WriteNullValue();
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleEffectWeaponVolumeDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "LeastDamage",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DamageShare",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BoltShare",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Least",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Most",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Scale",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWreckCleanUpDefinition> _BattleEffectWreckCleanUpDefinition;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWreckCleanUpDefinition> BattleEffectWreckCleanUpDefinition => _BattleEffectWreckCleanUpDefinition ?? (_BattleEffectWreckCleanUpDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWreckCleanUpDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition)));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWreckCleanUpDefinition> Create_BattleEffectWreckCleanUpDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectWreckCleanUpDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectWreckCleanUpDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectWreckCleanUpDefinition> objectInfo = new ()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectWreckCleanUpDefinition() { SlowSeconds = (float)args[0], MediumSeconds = (float)args[1], FastSeconds = (float)args[2], QuickSeconds = (float)args[3], Variation = (float)args[4], CrumbleSeconds = (float)args[5], CrumbleHeat = (float)args[6] },
                    PropertyMetadataInitializer = _ => BattleEffectWreckCleanUpDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectWreckCleanUpDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, types: System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleEffectWreckCleanUpDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleEffectWreckCleanUpDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleEffectWreckCleanUpDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).SlowSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlowSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("SlowSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).MediumSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MediumSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("MediumSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).FastSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FastSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("FastSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).QuickSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "QuickSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("QuickSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).Variation,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("Variation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).CrumbleSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CrumbleSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("CrumbleSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectWreckCleanUpDefinition)obj).CrumbleHeat,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CrumbleHeat",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectWreckCleanUpDefinition).GetProperty("CrumbleHeat", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;

            return properties;
        }

        private static readonly global::System.Text.Json.JsonEncodedText PropName_scale = global::System.Text.Json.JsonEncodedText.Encode("scale");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_least = global::System.Text.Json.JsonEncodedText.Encode("least");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_most = global::System.Text.Json.JsonEncodedText.Encode("most");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_leastDamage = global::System.Text.Json.JsonEncodedText.Encode("leastDamage");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_damageShare = global::System.Text.Json.JsonEncodedText.Encode("damageShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_boltShare = global::System.Text.Json.JsonEncodedText.Encode("boltShare");
    }
}
