#pragma warning disable CS9113

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void CrisisRulesDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CrisisRulesDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::Game.Content.IntRangeDefinition? __value_DelayTurns = value.DelayTurns;
            if (__value_DelayTurns == null)
            {
                ThrowPropertyNullException("delayTurns");
            }

            writer.WritePropertyName(PropName_delayTurns);
            IntRangeDefinitionSerializeHandler(writer, __value_DelayTurns!);
            writer.WriteNumber(PropName_warningTurns, value.WarningTurns);
            writer.WriteNumber(PropName_systemsPerBreach, value.SystemsPerBreach);

            global::Game.Content.IntRangeDefinition? __value_Breaches = value.Breaches;
            if (__value_Breaches == null)
            {
                ThrowPropertyNullException("breaches");
            }

            writer.WritePropertyName(PropName_breaches);
            IntRangeDefinitionSerializeHandler(writer, __value_Breaches!);
            writer.WriteNumber(PropName_edgePercent, value.EdgePercent);
            writer.WriteString(PropName_breachFacilityId, value.BreachFacilityId);

            string[]? __value_RecruitmentIds = value.RecruitmentIds;
            if (__value_RecruitmentIds == null)
            {
                ThrowPropertyNullException("recruitmentIds");
            }

            writer.WritePropertyName(PropName_recruitmentIds);
            StringArraySerializeHandler(writer, __value_RecruitmentIds!);

            global::Game.Content.IntRangeDefinition? __value_WaveTurns = value.WaveTurns;
            if (__value_WaveTurns == null)
            {
                ThrowPropertyNullException("waveTurns");
            }

            writer.WritePropertyName(PropName_waveTurns);
            IntRangeDefinitionSerializeHandler(writer, __value_WaveTurns!);
            writer.WriteNumber(PropName_maximumWaves, value.MaximumWaves);
            writer.WriteNumber(PropName_waveSquadronsPerHundredSystems, value.WaveSquadronsPerHundredSystems);
            writer.WriteNumber(PropName_strongestEmpirePercent, value.StrongestEmpirePercent);
            writer.WriteNumber(PropName_waveVariationPercent, value.WaveVariationPercent);
            writer.WriteNumber(PropName_maximumWaveSquadrons, value.MaximumWaveSquadrons);
            writer.WriteNumber(PropName_conquestWeight, value.ConquestWeight);

            global::Game.Content.FactionTraitLink? __value_ConquestLink = value.ConquestLink;
            if (__value_ConquestLink == null)
            {
                ThrowPropertyNullException("conquestLink");
            }

            writer.WritePropertyName(PropName_conquestLink);
            FactionTraitLinkSerializeHandler(writer, __value_ConquestLink!);
            writer.WriteNumber(PropName_mainEnemyWeight, value.MainEnemyWeight);

            global::Game.Content.FactionTraitLink? __value_MainEnemyLink = value.MainEnemyLink;
            if (__value_MainEnemyLink == null)
            {
                ThrowPropertyNullException("mainEnemyLink");
            }

            writer.WritePropertyName(PropName_mainEnemyLink);
            FactionTraitLinkSerializeHandler(writer, __value_MainEnemyLink!);
            writer.WriteNumber(PropName_upkeepPercent, value.UpkeepPercent);
            writer.WriteEndObject();

            [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CrisisRulesDefinition"));
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CrisisRulesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "DelayTurns",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WarningTurns",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SystemsPerBreach",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Breaches",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EdgePercent",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BreachFacilityId",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RecruitmentIds",
                ParameterType = typeof(string[]),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WaveTurns",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MaximumWaves",
                ParameterType = typeof(int),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WaveSquadronsPerHundredSystems",
                ParameterType = typeof(int),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StrongestEmpirePercent",
                ParameterType = typeof(int),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WaveVariationPercent",
                ParameterType = typeof(int),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MaximumWaveSquadrons",
                ParameterType = typeof(int),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ConquestWeight",
                ParameterType = typeof(int),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MainEnemyWeight",
                ParameterType = typeof(int),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "UpkeepPercent",
                ParameterType = typeof(int),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition> DamageTypeDefinition => _DamageTypeDefinition ?? (_DamageTypeDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.DamageTypeDefinition)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition> Create_DamageTypeDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DamageTypeDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.DamageTypeDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.DamageTypeDefinition
                    {
                        Id = ((string)args[0]),
                        NameKey = ((string)args[1]),
                        ShieldMultiplier = ((float)args[2]),
                        DisableSeconds = ((float)args[3]),
                        DisableRecoverySeconds = ((float)args[4]),
                    },
                    PropertyMetadataInitializer = _ => DamageTypeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = DamageTypeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.DamageTypeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DamageTypeDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.DamageTypeDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DamageTypeDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DamageTypeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DamageTypeDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () =>
                {
                    return typeof(global::Game.Content.DamageTypeDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null);
                },
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DamageTypeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DamageTypeDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () =>
                {
                    return typeof(global::Game.Content.DamageTypeDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null);
                },
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DamageTypeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DamageTypeDefinition)obj).ShieldMultiplier,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ShieldMultiplier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () =>
                {
                    return typeof(global::Game.Content.DamageTypeDefinition).GetProperty("ShieldMultiplier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null);
                },
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            properties[2].IsRequired = true;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, float>> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DamageTypeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DamageTypeDefinition)obj).ArmourMultipliers,
                Setter = static (obj, value) => ((global::Game.Content.DamageTypeDefinition)obj).ArmourMultipliers = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ArmourMultipliers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () =>
                {
                    return typeof(global::Game.Content.DamageTypeDefinition).GetProperty("ArmourMultipliers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<string, float>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null);
                },
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, float>>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DamageTypeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DamageTypeDefinition)obj).DisableSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisableSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () =>
                {
                    return typeof(global::Game.Content.DamageTypeDefinition).GetProperty("DisableSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null);
                },
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.DamageTypeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.DamageTypeDefinition)obj).DisableRecoverySeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisableRecoverySeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () =>
                {
                    return typeof(global::Game.Content.DamageTypeDefinition).GetProperty("DisableRecoverySeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null);
                },
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);

            return properties;
        }

        private void DamageTypeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.DamageTypeDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? __value_Id = value.Id;
            if (__value_Id == null)
            {
                ThrowPropertyNullException("id");
            }

            writer.WriteString(PropName_id, __value_Id!);

            string? __value_NameKey = value.NameKey;
            if (__value_NameKey == null)
            {
                ThrowPropertyNullException("nameKey");
            }

            writer.WriteString(PropName_nameKey, __value_NameKey!);
            writer.WriteNumber(PropName_shieldMultiplier, value.ShieldMultiplier);

            global::System.Collections.Generic.Dictionary<string, float>? __value_ArmourMultipliers = value.ArmourMultipliers;
            if (__value_ArmourMultipliers == null)
            {
                ThrowPropertyNullException("armourMultipliers");
            }

            writer.WritePropertyName(PropName_armourMultipliers);
            DictionaryStringSingleSerializeHandler(writer, __value_ArmourMultipliers!);
            writer.WriteNumber(PropName_disableSeconds, value.DisableSeconds);
            writer.WriteNumber(PropName_disableRecoverySeconds, value.DisableRecoverySeconds);
            writer.WriteEndObject();

            [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "DamageTypeDefinition"));
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DamageTypeDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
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
                Name = "ShieldMultiplier",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DisableSeconds",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DisableRecoverySeconds",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition[]> DamageTypeDefinitionArray => _DamageTypeDefinitionArray ?? (_DamageTypeDefinitionArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.DamageTypeDefinition[])));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition[]> Create_DamageTypeDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DamageTypeDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DamageTypeDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.DamageTypeDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = DamageTypeDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.DamageTypeDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void DamageTypeDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.DamageTypeDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                DamageTypeDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoDefinition> DemoDefinition => _DemoDefinition ?? (_DemoDefinition = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.DemoDefinition)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoDefinition> Create_DemoDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.DemoDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.DemoDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.DemoDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.DemoDefinition
                    {
                        Id = ((string)args[0]),
                        StoryId = ((string)args[1]),
                        LastChapterId = ((string)args[2]),
                        Ending = ((global::Game.Content.StoryEndingDefinition)args[3]),
                        ThanksKey = ((string)args[4]),
                        Showcase = ((global::Game.Content.DemoShowcaseDefinition)args[5]),
                        StorePageUrl = ((string)args[6]),
                        EndQuestion = ((global::Game.Content.DemoQuestionDefinition)args[7]),
                    },
                    PropertyMetadataInitializer = _ => DemoDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = DemoDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.DemoDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DemoDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.DemoDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_recruitmentIds = global::System.Text.Json.JsonEncodedText.Encode("recruitmentIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_delayTurns = global::System.Text.Json.JsonEncodedText.Encode("delayTurns");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_warningTurns = global::System.Text.Json.JsonEncodedText.Encode("warningTurns");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_systemsPerBreach = global::System.Text.Json.JsonEncodedText.Encode("systemsPerBreach");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_breaches = global::System.Text.Json.JsonEncodedText.Encode("breaches");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_edgePercent = global::System.Text.Json.JsonEncodedText.Encode("edgePercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_breachFacilityId = global::System.Text.Json.JsonEncodedText.Encode("breachFacilityId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_waveTurns = global::System.Text.Json.JsonEncodedText.Encode("waveTurns");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumWaves = global::System.Text.Json.JsonEncodedText.Encode("maximumWaves");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_waveSquadronsPerHundredSystems = global::System.Text.Json.JsonEncodedText.Encode("waveSquadronsPerHundredSystems");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_strongestEmpirePercent = global::System.Text.Json.JsonEncodedText.Encode("strongestEmpirePercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_waveVariationPercent = global::System.Text.Json.JsonEncodedText.Encode("waveVariationPercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumWaveSquadrons = global::System.Text.Json.JsonEncodedText.Encode("maximumWaveSquadrons");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_conquestWeight = global::System.Text.Json.JsonEncodedText.Encode("conquestWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_conquestLink = global::System.Text.Json.JsonEncodedText.Encode("conquestLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mainEnemyWeight = global::System.Text.Json.JsonEncodedText.Encode("mainEnemyWeight");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mainEnemyLink = global::System.Text.Json.JsonEncodedText.Encode("mainEnemyLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_upkeepPercent = global::System.Text.Json.JsonEncodedText.Encode("upkeepPercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_shieldMultiplier = global::System.Text.Json.JsonEncodedText.Encode("shieldMultiplier");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_armourMultipliers = global::System.Text.Json.JsonEncodedText.Encode("armourMultipliers");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_disableSeconds = global::System.Text.Json.JsonEncodedText.Encode("disableSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_disableRecoverySeconds = global::System.Text.Json.JsonEncodedText.Encode("disableRecoverySeconds");
    }
}
