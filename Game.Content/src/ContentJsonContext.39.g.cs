#nullable disable
namespace Game.Content
{
    /// <summary>
    /// Provides a JsonSerializerContext for all concrete types that need source gen.
    /// </summary>
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {

        private void SkirmishAiDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishAiDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{"SkirmishAiDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
            global::Game.Content.FloatRangeDefinition __value_DecisionSeconds = value.DecisionSeconds;
            if (__value_DecisionSeconds is null) ThrowPropertyNullException("decisionSeconds");
            writer.WritePropertyName(PropName_decisionSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_DecisionSeconds);
            global::Game.Content.IntRangeDefinition __value_AxisRange = value.AxisRange;
            if (__value_AxisRange is null) ThrowPropertyNullException("axisRange");
            writer.WritePropertyName(PropName_axisRange);
            this.IntRangeDefinitionSerializeHandler(writer, __value_AxisRange);
            writer.WriteNumber(PropName_leaderShift, value.LeaderShift);
            writer.WriteNumber(PropName_noisePercent, value.NoisePercent);
            global::Game.Content.FloatRangeDefinition __value_WaveShare = value.WaveShare;
            if (__value_WaveShare is null) ThrowPropertyNullException("waveShare");
            writer.WritePropertyName(PropName_waveShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_WaveShare);
            global::Game.Content.FloatRangeDefinition __value_WaveWaitSeconds = value.WaveWaitSeconds;
            if (__value_WaveWaitSeconds is null) ThrowPropertyNullException("waveWaitSeconds");
            writer.WritePropertyName(PropName_waveWaitSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_WaveWaitSeconds);
            global::Game.Content.FloatRangeDefinition __value_SavingShare = value.SavingShare;
            if (__value_SavingShare is null) ThrowPropertyNullException("savingShare");
            writer.WritePropertyName(PropName_savingShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_SavingShare);
            global::Game.Content.FloatRangeDefinition __value_PointShare = value.PointShare;
            if (__value_PointShare is null) ThrowPropertyNullException("pointShare");
            writer.WritePropertyName(PropName_pointShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_PointShare);
            global::Game.Content.FloatRangeDefinition __value_UrgencyShare = value.UrgencyShare;
            if (__value_UrgencyShare is null) ThrowPropertyNullException("urgencyShare");
            writer.WritePropertyName(PropName_urgencyShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_UrgencyShare);
            global::Game.Content.FloatRangeDefinition __value_DefendShare = value.DefendShare;
            if (__value_DefendShare is null) ThrowPropertyNullException("defendShare");
            writer.WritePropertyName(PropName_defendShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_DefendShare);
            writer.WriteNumber(PropName_defendRadiusMeters, value.DefendRadiusMeters);
            global::Game.Content.FloatRangeDefinition __value_WarningSeconds = value.WarningSeconds;
            if (__value_WarningSeconds is null) ThrowPropertyNullException("warningSeconds");
            writer.WritePropertyName(PropName_warningSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_WarningSeconds);
            global::Game.Content.FloatRangeDefinition __value_HoldSeconds = value.HoldSeconds;
            if (__value_HoldSeconds is null) ThrowPropertyNullException("holdSeconds");
            writer.WritePropertyName(PropName_holdSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_HoldSeconds);
            global::Game.Content.FloatRangeDefinition __value_GarrisonShare = value.GarrisonShare;
            if (__value_GarrisonShare is null) ThrowPropertyNullException("garrisonShare");
            writer.WritePropertyName(PropName_garrisonShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_GarrisonShare);
            global::Game.Content.FloatRangeDefinition __value_RetakeWeight = value.RetakeWeight;
            if (__value_RetakeWeight is null) ThrowPropertyNullException("retakeWeight");
            writer.WritePropertyName(PropName_retakeWeight);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_RetakeWeight);
            global::Game.Content.FloatRangeDefinition __value_RetakeSeconds = value.RetakeSeconds;
            if (__value_RetakeSeconds is null) ThrowPropertyNullException("retakeSeconds");
            writer.WritePropertyName(PropName_retakeSeconds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_RetakeSeconds);
            global::Game.Content.FloatRangeDefinition __value_GuardOdds = value.GuardOdds;
            if (__value_GuardOdds is null) ThrowPropertyNullException("guardOdds");
            writer.WritePropertyName(PropName_guardOdds);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_GuardOdds);
            global::Game.Content.FloatRangeDefinition __value_BountyWeight = value.BountyWeight;
            if (__value_BountyWeight is null) ThrowPropertyNullException("bountyWeight");
            writer.WritePropertyName(PropName_bountyWeight);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_BountyWeight);
            global::Game.Content.FloatRangeDefinition __value_RolePreference = value.RolePreference;
            if (__value_RolePreference is null) ThrowPropertyNullException("rolePreference");
            writer.WritePropertyName(PropName_rolePreference);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_RolePreference);
            global::Game.Content.FloatRangeDefinition __value_ScreenShare = value.ScreenShare;
            if (__value_ScreenShare is null) ThrowPropertyNullException("screenShare");
            writer.WritePropertyName(PropName_screenShare);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_ScreenShare);
            global::Game.Content.FloatRangeDefinition __value_MixStrictness = value.MixStrictness;
            if (__value_MixStrictness is null) ThrowPropertyNullException("mixStrictness");
            writer.WritePropertyName(PropName_mixStrictness);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_MixStrictness);
            global::Game.Content.FloatRangeDefinition __value_WaveMixShift = value.WaveMixShift;
            if (__value_WaveMixShift is null) ThrowPropertyNullException("waveMixShift");
            writer.WritePropertyName(PropName_waveMixShift);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_WaveMixShift);
            global::Game.Content.FloatRangeDefinition __value_NeedWeight = value.NeedWeight;
            if (__value_NeedWeight is null) ThrowPropertyNullException("needWeight");
            writer.WritePropertyName(PropName_needWeight);
            this.FloatRangeDefinitionSerializeHandler(writer, __value_NeedWeight);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SkirmishAiDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
    new()
        {
            Name = "DecisionSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "AxisRange",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "LeaderShift",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "NoisePercent",
            ParameterType = typeof(float),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "WaveShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "WaveWaitSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "SavingShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "PointShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "UrgencyShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 8,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "DefendShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 9,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "DefendRadiusMeters",
            ParameterType = typeof(float),
            Position = 10,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "WarningSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 11,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "HoldSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 12,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "GarrisonShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 13,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "RetakeWeight",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 14,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "RetakeSeconds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "GuardOdds",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 16,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "BountyWeight",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 17,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "RolePreference",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 18,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "ScreenShare",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 19,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "MixStrictness",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 20,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "WaveMixShift",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 21,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "NeedWeight",
            ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
            Position = 22,
            IsNullable = false,
            IsMemberInitializer = true,
        },};

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Game.Content.SkirmishDefenceLevelDefinition"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition> SkirmishDefenceLevelDefinition
        {
            get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishDefenceLevelDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition> Create_SkirmishDefenceLevelDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishDefenceLevelDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SkirmishDefenceLevelDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args =>
                    {
                        return new global::Game.Content.SkirmishDefenceLevelDefinition
                        {
                            Id = (string)args[0],
                            NameKey = (string)args[1],
                            DescriptionKey = (string)args[2],
                            Stations = (global::Game.Content.SkirmishSiegeStationDefinition[])args[3],
                            Layers = (int)args[4],
                        };
                    },
                    PropertyMetadataInitializer = _ => SkirmishDefenceLevelDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishDefenceLevelDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = this.SkirmishDefenceLevelDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SkirmishDefenceLevelDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SkirmishDefenceLevelDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];
    
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishDefenceLevelDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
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
                DeclaringType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishDefenceLevelDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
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
                DeclaringType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishDefenceLevelDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetProperty("DescriptionKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
    
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.SkirmishSiegeStationDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishDefenceLevelDefinition)obj).Stations,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Stations",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetProperty("Stations", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.SkirmishSiegeStationDefinition[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.SkirmishSiegeStationDefinition[]>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
    
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishDefenceLevelDefinition)obj).Layers,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Layers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetProperty("Layers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
            properties[4].IsRequired = true;
    
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishDefenceLevelDefinition)obj).MostStations,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MostStations",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishDefenceLevelDefinition).GetProperty("MostStations", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info5);

            return properties;
        }

        private void SkirmishDefenceLevelDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishDefenceLevelDefinition value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{"SkirmishDefenceLevelDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
    
            writer.WriteStartObject();
            string __value_Id = value.Id;
            if (__value_Id is null) ThrowPropertyNullException("id");
            writer.WriteString(PropName_id, __value_Id);
            string __value_NameKey = value.NameKey;
            if (__value_NameKey is null) ThrowPropertyNullException("nameKey");
            writer.WriteString(PropName_nameKey, __value_NameKey);
            string __value_DescriptionKey = value.DescriptionKey;
            if (__value_DescriptionKey is null) ThrowPropertyNullException("descriptionKey");
            writer.WriteString(PropName_descriptionKey, __value_DescriptionKey);
            global::Game.Content.SkirmishSiegeStationDefinition[] __value_Stations = value.Stations;
            if (__value_Stations is null) ThrowPropertyNullException("stations");
            writer.WritePropertyName(PropName_stations);
            this.SkirmishSiegeStationDefinitionArraySerializeHandler(writer, __value_Stations);
            writer.WriteNumber(PropName_layers, value.Layers);
            writer.WriteNumber(PropName_mostStations, value.MostStations);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SkirmishDefenceLevelDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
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
            Name = "DescriptionKey",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "Stations",
            ParameterType = typeof(global::Game.Content.SkirmishSiegeStationDefinition[]),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    new()
        {
            Name = "Layers",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },};

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Game.Content.SkirmishDefenceLevelDefinition[]"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition[]> SkirmishDefenceLevelDefinitionArray
        {
            get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishDefenceLevelDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition[]> Create_SkirmishDefenceLevelDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishDefenceLevelDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefenceLevelDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.SkirmishDefenceLevelDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = this.SkirmishDefenceLevelDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.SkirmishDefenceLevelDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void SkirmishDefenceLevelDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SkirmishDefenceLevelDefinition[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                this.SkirmishDefenceLevelDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Game.Content.SkirmishDefinition"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefinition> SkirmishDefinition
        {
            get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SkirmishDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishDefinition));
        }
    }
}
