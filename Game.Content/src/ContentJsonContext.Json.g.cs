namespace Game.Content
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        private static readonly JsonEncodedText PropName_arcRadians = JsonEncodedText.Encode("arcRadians");
        private static readonly JsonEncodedText PropName_squadronId = JsonEncodedText.Encode("squadronId");
        private static readonly JsonEncodedText PropName_launches = JsonEncodedText.Encode("launches");
        private static readonly JsonEncodedText PropName_stationGapMeters = JsonEncodedText.Encode("stationGapMeters");
        private static readonly JsonEncodedText PropName_map = JsonEncodedText.Encode("map");
        private static readonly JsonEncodedText PropName_stations = JsonEncodedText.Encode("stations");
        private static readonly JsonEncodedText PropName_defenceLevels = JsonEncodedText.Encode("defenceLevels");
        private static readonly JsonEncodedText PropName_defaultDefenceLevelId = JsonEncodedText.Encode("defaultDefenceLevelId");
        private static readonly JsonEncodedText PropName_attackerCreditShares = JsonEncodedText.Encode("attackerCreditShares");
        private static readonly JsonEncodedText PropName_defaultAttackerCreditShare = JsonEncodedText.Encode("defaultAttackerCreditShare");
        private static readonly JsonEncodedText PropName_launchLevel = JsonEncodedText.Encode("launchLevel");
        private static readonly JsonEncodedText PropName_distanceShare = JsonEncodedText.Encode("distanceShare");
        private static readonly JsonEncodedText PropName_sizeShare = JsonEncodedText.Encode("sizeShare");
        private static readonly JsonEncodedText PropName_mapRole = JsonEncodedText.Encode("mapRole");

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition> SkirmishSiegeStationDefinition
        {
            get => _SkirmishSiegeStationDefinition ?? (_SkirmishSiegeStationDefinition = (JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishSiegeStationDefinition)));            
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition> Create_SkirmishSiegeStationDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishSiegeStationDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition> jsonTypeInfo))
            {
                #pragma warning disable CS0618 // Ignore obsolete members
                #pragma warning disable CS0612

                JsonObjectInfoValues<global::Game.Content.SkirmishSiegeStationDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishSiegeStationDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishSiegeStationDefinition { SquadronId = (string)args[0]!, NameKey = (string)args[1]!, Stations = (global::Game.Content.IntRangeDefinition)args[2]!, Launches = (bool)args[3]!, SizeShare = (global::Game.Content.FloatRangeDefinition)args[4]!, MapRole = (global::Game.Content.MapObjectRole?)args[5] },
                    PropertyMetadataInitializer = _ => SkirmishSiegeStationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishSiegeStationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SkirmishSiegeStationDefinitionSerializeHandler
                };

                #pragma warning restore CS0612
                #pragma warning restore CS0618

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SkirmishSiegeStationDefinitionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            #pragma warning disable CS0618 // Ignore obsolete member usage warnings

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishSiegeStationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishSiegeStationDefinition)obj).SquadronId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SquadronId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetProperty("SquadronId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishSiegeStationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishSiegeStationDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info2 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishSiegeStationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishSiegeStationDefinition)obj).Stations,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Stations",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetProperty("Stations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            JsonPropertyInfoValues<bool> info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishSiegeStationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishSiegeStationDefinition)obj).Launches,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Launches",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetProperty("Launches", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition> info4 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishSiegeStationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishSiegeStationDefinition)obj).SizeShare,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SizeShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetProperty("SizeShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            JsonPropertyInfoValues<global::Game.Content.MapObjectRole?> info5 = new JsonPropertyInfoValues<global::Game.Content.MapObjectRole?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishSiegeStationDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishSiegeStationDefinition)obj).MapRole,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MapRole",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSiegeStationDefinition).GetProperty("MapRole", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.MapObjectRole?), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            #pragma warning restore CS0618
            return properties;
        }

        private void SkirmishSiegeStationDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishSiegeStationDefinition? value)
        {
            #pragma warning disable CS0618 // Suppress obsolete warnings for any deprecated properties

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishSiegeStationDefinition"));
            }

            writer.WriteStartObject();
            string valueSquadronId = value.SquadronId;
            if (valueSquadronId is null)
            {
                ThrowPropertyNullException("squadronId");
            }

            writer.WriteString(PropName_squadronId, valueSquadronId);
            string valueNameKey = value.NameKey;
            if (valueNameKey is null)
            {
                ThrowPropertyNullException("nameKey");
            }

            writer.WriteString(PropName_nameKey, valueNameKey);
            global::Game.Content.IntRangeDefinition valueStations = value.Stations;
            if (valueStations is null)
            {
                ThrowPropertyNullException("stations");
            }

            writer.WritePropertyName(PropName_stations);
            IntRangeDefinitionSerializeHandler(writer, valueStations);
            writer.WriteBoolean(PropName_launches, value.Launches);
            global::Game.Content.FloatRangeDefinition valueSizeShare = value.SizeShare;
            if (valueSizeShare is null)
            {
                ThrowPropertyNullException("sizeShare");
            }

            writer.WritePropertyName(PropName_sizeShare);
            FloatRangeDefinitionSerializeHandler(writer, valueSizeShare);
            writer.WritePropertyName(PropName_mapRole);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.MapRole, NullableMapObjectRole);
            writer.WriteEndObject();
            #pragma warning restore CS0618
        }

        private static JsonParameterInfoValues[]? SkirmishSiegeStationDefinitionCtorParamInit() => [
            new()
            {
                Name = "SquadronId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Stations",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Launches",
                ParameterType = typeof(bool),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SizeShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MapRole",
                ParameterType = typeof(global::Game.Content.MapObjectRole?),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        ];
        public JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition[]> SkirmishSiegeStationDefinitionArray
        {
            get => _SkirmishSiegeStationDefinitionArray ?? (_SkirmishSiegeStationDefinitionArray = (JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishSiegeStationDefinition[])));            
        }

        private JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition[]> Create_SkirmishSiegeStationDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishSiegeStationDefinition[]>(options, out JsonTypeInfo<global::Game.Content.SkirmishSiegeStationDefinition[]> jsonTypeInfo))
            {
                #pragma warning disable CS0618 // Ignore obsolete members
                #pragma warning disable CS0612

                JsonCollectionInfoValues<global::Game.Content.SkirmishSiegeStationDefinition[]> arrayInfo = new JsonCollectionInfoValues<global::Game.Content.SkirmishSiegeStationDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = SkirmishSiegeStationDefinitionArraySerializeHandler
                };
                #pragma warning restore CS0612
                #pragma warning restore CS0618
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, arrayInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void SkirmishSiegeStationDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishSiegeStationDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();

                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                SkirmishSiegeStationDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        private void SkirmishSiegeDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishSiegeDefinition? value)
        {
            #pragma warning disable CS0618 // Suppress obsolete warnings for any deprecated properties

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishSiegeDefinition"));
            }

            writer.WriteStartObject();
            global::Game.Content.SkirmishDefenceLevelDefinition[] valueDefenceLevels = value.DefenceLevels;
            if (valueDefenceLevels is null)
            {
                ThrowPropertyNullException("defenceLevels");
            }

            writer.WritePropertyName(PropName_defenceLevels);
            SkirmishDefenceLevelDefinitionArraySerializeHandler(writer, valueDefenceLevels);
            string valueDefaultDefenceLevelId = value.DefaultDefenceLevelId;
            if (valueDefaultDefenceLevelId is null)
            {
                ThrowPropertyNullException("defaultDefenceLevelId");
            }

            writer.WriteString(PropName_defaultDefenceLevelId, valueDefaultDefenceLevelId);
            float[] valueAttackerCreditShares = value.AttackerCreditShares;
            if (valueAttackerCreditShares is null)
            {
                ThrowPropertyNullException("attackerCreditShares");
            }

            writer.WritePropertyName(PropName_attackerCreditShares);
            SingleArraySerializeHandler(writer, valueAttackerCreditShares);
            writer.WriteNumber(PropName_defaultAttackerCreditShare, value.DefaultAttackerCreditShare);
            writer.WriteNumber(PropName_launchLevel, value.LaunchLevel);
            global::Game.Content.FloatRangeDefinition valueDistanceShare = value.DistanceShare;
            if (valueDistanceShare is null)
            {
                ThrowPropertyNullException("distanceShare");
            }

            writer.WritePropertyName(PropName_distanceShare);
            FloatRangeDefinitionSerializeHandler(writer, valueDistanceShare);
            global::Game.Content.FloatRangeDefinition valueArcRadians = value.ArcRadians;
            if (valueArcRadians is null)
            {
                ThrowPropertyNullException("arcRadians");
            }

            writer.WritePropertyName(PropName_arcRadians);
            FloatRangeDefinitionSerializeHandler(writer, valueArcRadians);
            global::Game.Content.FloatRangeDefinition valueStationGapMeters = value.StationGapMeters;
            if (valueStationGapMeters is null)
            {
                ThrowPropertyNullException("stationGapMeters");
            }

            writer.WritePropertyName(PropName_stationGapMeters);
            FloatRangeDefinitionSerializeHandler(writer, valueStationGapMeters);
            global::Game.Content.BattleSiegeMapDefinition valueMap = value.Map;
            if (valueMap is null)
            {
                ThrowPropertyNullException("map");
            }

            writer.WritePropertyName(PropName_map);
            BattleSiegeMapDefinitionSerializeHandler(writer, valueMap);
            writer.WriteEndObject();
            #pragma warning restore CS0618
        }

        private static JsonParameterInfoValues[]? SkirmishSiegeDefinitionCtorParamInit() => [
            new()
            {
                Name = "DefenceLevels",
                ParameterType = typeof(global::Game.Content.SkirmishDefenceLevelDefinition[]),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DefaultDefenceLevelId",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AttackerCreditShares",
                ParameterType = typeof(float[]),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DefaultAttackerCreditShare",
                ParameterType = typeof(float),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LaunchLevel",
                ParameterType = typeof(int),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DistanceShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ArcRadians",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StationGapMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Map",
                ParameterType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Position = 8,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.SkirmishSquadronCapDefinition> SkirmishSquadronCapDefinition
        {
            get => _SkirmishSquadronCapDefinition ?? (_SkirmishSquadronCapDefinition = (JsonTypeInfo<global::Game.Content.SkirmishSquadronCapDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishSquadronCapDefinition)));            
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.SkirmishSquadronCapDefinition> Create_SkirmishSquadronCapDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishSquadronCapDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishSquadronCapDefinition> jsonTypeInfo))
            {
                #pragma warning disable CS0618 // Ignore obsolete members
                #pragma warning disable CS0612

                JsonObjectInfoValues<global::Game.Content.SkirmishSquadronCapDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishSquadronCapDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishSquadronCapDefinition { Minimum = (int)args[0]!, Maximum = (int)args[1]!, Default = (int)args[2]!, StartShare = (float)args[3]!, GrowthShare = (float)args[4]!, GrowthSeconds = (float)args[5]! },
                    PropertyMetadataInitializer = _ => SkirmishSquadronCapDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishSquadronCapDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishSquadronCapDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SkirmishSquadronCapDefinitionSerializeHandler
                };

                #pragma warning restore CS0612
                #pragma warning restore CS0618

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
