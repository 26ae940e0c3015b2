namespace Game.Content
{
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [JsonSerializable(typeof(ContentDocument))]
    [JsonSerializable(typeof(ModManifest))]
    [JsonSerializable(typeof(TextDocument))]
    [JsonSerializable(typeof(TextLanguageManifest))]
    [JsonSerializable(typeof(BattleControlKeysDefinition))]
    [JsonSerializable(typeof(ColorGradeFile))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private void CampaignAiDefinitionSerializeHandler(Utf8JsonWriter writer, CampaignAiDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", (object)propertyName, (object)"CampaignAiDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                CampaignPersonalityDefinition? __value_Personality = value.Personality;
                if (__value_Personality == null)
                {
                    ThrowPropertyNullException("personality");
                }

                writer.WritePropertyName(PropName_personality);
                CampaignPersonalityDefinitionSerializeHandler(writer, __value_Personality);
            }

            writer.WriteNumber(PropName_owner, value.Owner);
            writer.WriteNumber(PropName_reserveCredits, value.ReserveCredits);
            writer.WriteNumber(PropName_maximumUpkeepPercent, value.MaximumUpkeepPercent);
            {
                CampaignFleetDemandDefinition? __value_FleetDemand = value.FleetDemand;
                if (__value_FleetDemand == null)
                {
                    ThrowPropertyNullException("fleetDemand");
                }

                writer.WritePropertyName(PropName_fleetDemand);
                CampaignFleetDemandDefinitionSerializeHandler(writer, __value_FleetDemand);
            }

            {
                CampaignSupportDefinition? __value_Support = value.Support;
                if (__value_Support == null)
                {
                    ThrowPropertyNullException("support");
                }

                writer.WritePropertyName(PropName_support);
                CampaignSupportDefinitionSerializeHandler(writer, __value_Support);
            }

            {
                CampaignRecruitmentWeights? __value_RecruitmentWeights = value.RecruitmentWeights;
                if (__value_RecruitmentWeights == null)
                {
                    ThrowPropertyNullException("recruitmentWeights");
                }

                writer.WritePropertyName(PropName_recruitmentWeights);
                CampaignRecruitmentWeightsSerializeHandler(writer, __value_RecruitmentWeights);
            }

            {
                CampaignDefenceWeights? __value_DefenceWeights = value.DefenceWeights;
                if (__value_DefenceWeights == null)
                {
                    ThrowPropertyNullException("defenceWeights");
                }

                writer.WritePropertyName(PropName_defenceWeights);
                CampaignDefenceWeightsSerializeHandler(writer, __value_DefenceWeights);
            }

            writer.WriteNumber(PropName_policyPlanningTurns, value.PolicyPlanningTurns);
            writer.WriteNumber(PropName_policySwitchMargin, value.PolicySwitchMargin);
            writer.WriteNumber(PropName_policyLoyaltyValue, value.PolicyLoyaltyValue);
            writer.WriteNumber(PropName_governorGrowthValue, value.GovernorGrowthValue);
            writer.WriteNumber(PropName_governorStabilityValue, value.GovernorStabilityValue);
            writer.WriteNumber(PropName_settlementStabilityTarget, value.SettlementStabilityTarget);
            writer.WriteNumber(PropName_developmentReserveTurns, value.DevelopmentReserveTurns);
            {
                string[] __value_ResearchIds = value.ResearchIds;
                if (__value_ResearchIds == null)
                {
                    ThrowPropertyNullException("researchIds");
                }

                writer.WritePropertyName(PropName_researchIds);
                StringArraySerializeHandler(writer, __value_ResearchIds);
            }

            {
                string[] __value_BuildingIds = value.BuildingIds;
                if (__value_BuildingIds == null)
                {
                    ThrowPropertyNullException("buildingIds");
                }

                writer.WritePropertyName(PropName_buildingIds);
                StringArraySerializeHandler(writer, __value_BuildingIds);
            }

            {
                string[] __value_RecruitmentIds = value.RecruitmentIds;
                if (__value_RecruitmentIds == null)
                {
                    ThrowPropertyNullException("recruitmentIds");
                }

                writer.WritePropertyName(PropName_recruitmentIds);
                StringArraySerializeHandler(writer, __value_RecruitmentIds);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] CampaignAiDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Owner",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ReserveCredits",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "MaximumUpkeepPercent",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FleetDemand",
                ParameterType = typeof(CampaignFleetDemandDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Support",
                ParameterType = typeof(CampaignSupportDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RecruitmentWeights",
                ParameterType = typeof(CampaignRecruitmentWeights),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DefenceWeights",
                ParameterType = typeof(CampaignDefenceWeights),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "BuildingIds",
                ParameterType = typeof(string[]),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "RecruitmentIds",
                ParameterType = typeof(string[]),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        public JsonTypeInfo<global::Game.Content.CampaignAiDefinition[]> CampaignAiDefinitionArray
        {
            get => _CampaignAiDefinitionArray ??= (JsonTypeInfo<global::Game.Content.CampaignAiDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignAiDefinition[]))!;
        }

        private JsonTypeInfo<global::Game.Content.CampaignAiDefinition[]> Create_CampaignAiDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignAiDefinition[]>(options, out JsonTypeInfo<global::Game.Content.CampaignAiDefinition[]> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::Game.Content.CampaignAiDefinition[]>()
                {
                    ObjectCreator = default,
                    SerializeHandler = CampaignAiDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void CampaignAiDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.CampaignAiDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                CampaignAiDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition> CampaignAmbienceDefinition
        {
            get => _CampaignAmbienceDefinition ??= (JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignAmbienceDefinition))!;
        }

        private JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition> Create_CampaignAmbienceDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignAmbienceDefinition>(options, out JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.CampaignAmbienceDefinition>
                {
                    ObjectCreator = default,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.CampaignAmbienceDefinition
                    {
                        Source = ((global::Game.Content.CampaignAmbientSource)args[0]),
                        CueIds = ((string[])args[1])!,
                    },
                    PropertyMetadataInitializer = _ => CampaignAmbienceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = CampaignAmbienceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Array.Empty<Type>(), modifiers: null),
                    SerializeHandler = CampaignAmbienceDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] CampaignAmbienceDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[6];
            var info0 = new JsonPropertyInfoValues<global::Game.Content.CampaignAmbientSource>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignAmbienceDefinition),
                Converter = default,
                Getter = static obj => ((global::Game.Content.CampaignAmbienceDefinition)obj).Source,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Source",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetProperty("Source", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.CampaignAmbientSource), types: Array.Empty<Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignAmbienceDefinition),
                Converter = default,
                Getter = static obj => ((global::Game.Content.CampaignAmbienceDefinition)obj).CueIds,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CueIds",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetProperty("CueIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: Array.Empty<Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignAmbienceDefinition),
                Converter = default,
                Getter = static obj => ((global::Game.Content.CampaignAmbienceDefinition)obj).MinimumRadiusPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignAmbienceDefinition)obj).MinimumRadiusPixels = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinimumRadiusPixels",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetProperty("MinimumRadiusPixels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(float), types: Array.Empty<Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignAmbienceDefinition),
                Converter = default,
                Getter = static obj => ((global::Game.Content.CampaignAmbienceDefinition)obj).FullRadiusPixels,
                Setter = static (obj, value) => ((global::Game.Content.CampaignAmbienceDefinition)obj).FullRadiusPixels = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FullRadiusPixels",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetProperty("FullRadiusPixels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(float), types: Array.Empty<Type>(), modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignAmbienceDefinition),
                Converter = default,
                Getter = static obj => ((global::Game.Content.CampaignAmbienceDefinition)obj).FadeSeconds,
                Setter = static (obj, value) => ((global::Game.Content.CampaignAmbienceDefinition)obj).FadeSeconds = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FadeSeconds",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetProperty("FadeSeconds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(float), types: Array.Empty<Type>(), modifiers: null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            var info5 = new JsonPropertyInfoValues<global::Game.Content.CampaignPlanetCuesDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CampaignAmbienceDefinition),
                Converter = default,
                Getter = static obj => ((global::Game.Content.CampaignAmbienceDefinition)obj).Planets,
                Setter = static (obj, value) => ((global::Game.Content.CampaignAmbienceDefinition)obj).Planets = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Planets",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAmbienceDefinition).GetProperty("Planets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.CampaignPlanetCuesDefinition[]), types: Array.Empty<Type>(), modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            return properties;
        }

        private void CampaignAmbienceDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.CampaignAmbienceDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", (object)propertyName, (object)"CampaignAmbienceDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_source);
            JsonSerializer.Serialize(writer, value.Source, this.CampaignAmbientSource);
            {
                string[] __value_CueIds = value.CueIds;
                if (__value_CueIds == null)
                {
                    ThrowPropertyNullException("cueIds");
                }

                writer.WritePropertyName(PropName_cueIds);
                StringArraySerializeHandler(writer, __value_CueIds);
            }

            writer.WriteNumber(PropName_minimumRadiusPixels, value.MinimumRadiusPixels);
            writer.WriteNumber(PropName_fullRadiusPixels, value.FullRadiusPixels);
            writer.WriteNumber(PropName_fadeSeconds, value.FadeSeconds);
            {
                global::Game.Content.CampaignPlanetCuesDefinition[] __value_Planets = value.Planets;
                if (__value_Planets == null)
                {
                    ThrowPropertyNullException("planets");
                }

                writer.WritePropertyName(PropName_planets);
                CampaignPlanetCuesDefinitionArraySerializeHandler(writer, __value_Planets);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] CampaignAmbienceDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Source",
                ParameterType = typeof(global::Game.Content.CampaignAmbientSource),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CueIds",
                ParameterType = typeof(string[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        public JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition[]> CampaignAmbienceDefinitionArray
        {
            get => _CampaignAmbienceDefinitionArray ??= (JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignAmbienceDefinition[]))!;
        }

        private JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition[]> Create_CampaignAmbienceDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignAmbienceDefinition[]>(options, out JsonTypeInfo<global::Game.Content.CampaignAmbienceDefinition[]> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::Game.Content.CampaignAmbienceDefinition[]>()
                {
                    ObjectCreator = default,
                    SerializeHandler = CampaignAmbienceDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void CampaignAmbienceDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.CampaignAmbienceDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                CampaignAmbienceDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<global::Game.Content.CampaignAmbientSource> CampaignAmbientSource
        {
            get => _CampaignAmbientSource ??= (JsonTypeInfo<global::Game.Content.CampaignAmbientSource>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignAmbientSource))!;
        }

        private JsonTypeInfo<global::Game.Content.CampaignAmbientSource> Create_CampaignAmbientSource(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignAmbientSource>(options, out JsonTypeInfo<global::Game.Content.CampaignAmbientSource> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Game.Content.CampaignAmbientSource), new JsonStringEnumConverter<global::Game.Content.CampaignAmbientSource>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.CampaignAmbientSource>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::Game.Content.CampaignAudioDefinition> CampaignAudioDefinition
        {
            get => _CampaignAudioDefinition ??= (JsonTypeInfo<global::Game.Content.CampaignAudioDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignAudioDefinition))!;
        }

        private JsonTypeInfo<global::Game.Content.CampaignAudioDefinition> Create_CampaignAudioDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignAudioDefinition>(options, out JsonTypeInfo<global::Game.Content.CampaignAudioDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.CampaignAudioDefinition>
                {
                    ObjectCreator = default,
                    ObjectWithParameterizedConstructorCreator = args => new global::Game.Content.CampaignAudioDefinition
                    {
                        Id = ((string)args[0])!,
                        Cues = ((global::Game.Content.CampaignSoundDefinition[])args[1])!,
                    },
                    PropertyMetadataInitializer = _ => CampaignAudioDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = CampaignAudioDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignAudioDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Array.Empty<Type>(), modifiers: null),
                    SerializeHandler = CampaignAudioDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
