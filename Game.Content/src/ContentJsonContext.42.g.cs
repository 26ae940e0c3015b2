#nullable enable
#pragma warning disable CS1591
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationModelDefinition[]> StationModelDefinitionArray
        {
            get => _StationModelDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationModelDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.StationModelDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationModelDefinition[]> Create_StationModelDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StationModelDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationModelDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.StationModelDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StationModelDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.StationModelDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void StationModelDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.StationModelDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                StationModelDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition> StationSetDefinition
        {
            get => _StationSetDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.StationSetDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition> Create_StationSetDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StationSetDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.StationSetDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.StationSetDefinition() { Id = (string)args[0] },
                    PropertyMetadataInitializer = _ => StationSetDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StationSetDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.StationSetDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = StationSetDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.StationSetDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StationSetDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StationSetDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StationSetDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StationSetDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            props[0].IsRequired = true;
            props[0].IsGetNullable = false;
            props[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FactionStationDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StationSetDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StationSetDefinition)obj).Stations,
                Setter = static (obj, value) => ((global::Game.Content.StationSetDefinition)obj).Stations = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Stations",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StationSetDefinition).GetProperty("Stations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FactionStationDefinition[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            props[1].IsGetNullable = false;
            props[1].IsSetNullable = false;

            return props;
        }

        private void StationSetDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.StationSetDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "StationSetDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var __valueId = value.Id;
            if (__valueId == null)
            {
                ThrowPropertyNullException("id");
            }
            else
            {
                writer.WriteString(PropName_id, __valueId);
            }
            var __valueStations = value.Stations;
            if (__valueStations == null)
            {
                ThrowPropertyNullException("stations");
            }
            else
            {
                writer.WritePropertyName(PropName_stations);
                FactionStationDefinitionArraySerializeHandler(writer, __valueStations);
            }
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StationSetDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition[]> StationSetDefinitionArray
        {
            get => _StationSetDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.StationSetDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition[]> Create_StationSetDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StationSetDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSetDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.StationSetDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StationSetDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.StationSetDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void StationSetDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.StationSetDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                StationSetDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_stations = global::System.Text.Json.JsonEncodedText.Encode("stations");

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition> StationSocketJoinDefinition
        {
            get => _StationSocketJoinDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.StationSocketJoinDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition> Create_StationSocketJoinDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StationSocketJoinDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.StationSocketJoinDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.StationSocketJoinDefinition() { SocketKind = (string)args[0], EntryKind = (string)args[1] },
                    PropertyMetadataInitializer = _ => StationSocketJoinDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StationSocketJoinDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.StationSocketJoinDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = StationSocketJoinDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.StationSocketJoinDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StationSocketJoinDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StationSocketJoinDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StationSocketJoinDefinition)obj).SocketKind,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SocketKind",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StationSocketJoinDefinition).GetProperty("SocketKind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            props[0].IsRequired = true;
            props[0].IsGetNullable = false;
            props[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.StationSocketJoinDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.StationSocketJoinDefinition)obj).EntryKind,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntryKind",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.StationSocketJoinDefinition).GetProperty("EntryKind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            props[1].IsRequired = true;
            props[1].IsGetNullable = false;
            props[1].IsSetNullable = false;

            return props;
        }

        private void StationSocketJoinDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.StationSocketJoinDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "StationSocketJoinDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var __valueSocketKind = value.SocketKind;
            if (__valueSocketKind == null)
            {
                ThrowPropertyNullException("socketKind");
            }
            else
            {
                writer.WriteString(PropName_socketKind, __valueSocketKind);
            }
            var __valueEntryKind = value.EntryKind;
            if (__valueEntryKind == null)
            {
                ThrowPropertyNullException("entryKind");
            }
            else
            {
                writer.WriteString(PropName_entryKind, __valueEntryKind);
            }
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StationSocketJoinDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "SocketKind",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EntryKind",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        private static readonly global::System.Text.Json.JsonEncodedText PropName_socketKind = global::System.Text.Json.JsonEncodedText.Encode("socketKind");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_entryKind = global::System.Text.Json.JsonEncodedText.Encode("entryKind");

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition[]> StationSocketJoinDefinitionArray
        {
            get => _StationSocketJoinDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.StationSocketJoinDefinition[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition[]> Create_StationSocketJoinDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StationSocketJoinDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StationSocketJoinDefinition[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.StationSocketJoinDefinition[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StationSocketJoinDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.StationSocketJoinDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void StationSocketJoinDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.StationSocketJoinDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                StationSocketJoinDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StellarAppearanceDefinition> StellarAppearanceDefinition
        {
            get => _StellarAppearanceDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StellarAppearanceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.StellarAppearanceDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StellarAppearanceDefinition> Create_StellarAppearanceDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.StellarAppearanceDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.StellarAppearanceDefinition> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.StellarAppearanceDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.StellarAppearanceDefinition() { ClassId = (string)args[0], FlowStrength = (float)args[1], FlowSpeed = (float)args[2], SurfaceTiling = (float)args[3], SurfaceContrast = (float)args[4], LimbFloor = (float)args[5], LimbPower = (float)args[6], HotColorBlend = (float)args[7], CellStrength = (float)args[8], CellBias = (float)args[9], HeatStart = (float)args[10], HeatEnd = (float)args[11], DarkHeat = (float)args[12], RimPower = (float)args[13], RimStrength = (float)args[14], Phase = (float)args[15], CoronaDiameterRatio = (float)args[16], CoronaIntensity = (float)args[17], RotationSpeed = (float)args[18] },
                    PropertyMetadataInitializer = _ => StellarAppearanceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = StellarAppearanceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.StellarAppearanceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = StellarAppearanceDefinitionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.StellarAppearanceDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS1591
