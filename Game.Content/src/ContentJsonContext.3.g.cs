#nullable enable

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_characterId = JsonEncodedText.Encode("characterId");
        private static readonly JsonEncodedText PropName_experience = JsonEncodedText.Encode("experience");
        private static readonly JsonEncodedText PropName_heavyLossPercent = JsonEncodedText.Encode("heavyLossPercent");
        private static readonly JsonEncodedText PropName_woundChancePercent = JsonEncodedText.Encode("woundChancePercent");
        private static readonly JsonEncodedText PropName_deathChancePercent = JsonEncodedText.Encode("deathChancePercent");
        private static readonly JsonEncodedText PropName_deathChancePerLossPercent = JsonEncodedText.Encode("deathChancePerLossPercent");
        private static readonly JsonEncodedText PropName_fleetLostDeathChancePercent = JsonEncodedText.Encode("fleetLostDeathChancePercent");
        private static readonly JsonEncodedText PropName_woundTurns = JsonEncodedText.Encode("woundTurns");
        private static readonly JsonEncodedText PropName_fleetId = JsonEncodedText.Encode("fleetId");
        private static readonly JsonEncodedText PropName_traitIds = JsonEncodedText.Encode("traitIds");

        private void AdmiralStakesDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralStakesDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_heavyLossPercent, value.HeavyLossPercent);
            writer.WriteNumber(PropName_woundChancePercent, value.WoundChancePercent);
            writer.WriteNumber(PropName_deathChancePercent, value.DeathChancePercent);
            writer.WriteNumber(PropName_deathChancePerLossPercent, value.DeathChancePerLossPercent);
            writer.WriteNumber(PropName_fleetLostDeathChancePercent, value.FleetLostDeathChancePercent);
            global::Game.Content.IntRangeDefinition? __value_WoundTurns = value.WoundTurns;
            if (__value_WoundTurns is null)
            {
                ThrowPropertyNullException("woundTurns");
            }

            writer.WritePropertyName(PropName_woundTurns);
            IntRangeDefinitionSerializeHandler(writer, __value_WoundTurns);

            writer.WriteEndObject();

        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(
                global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralStakesDefinition"));

        }
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AdmiralStakesDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "HeavyLossPercent",
            ParameterType = typeof(int),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "WoundChancePercent",
            ParameterType = typeof(int),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "DeathChancePercent",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "DeathChancePerLossPercent",
            ParameterType = typeof(int),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "FleetLostDeathChancePercent",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "WoundTurns",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralStartDefinition> AdmiralStartDefinition
        {
            get => _AdmiralStartDefinition ??= (JsonTypeInfo<global::Game.Content.AdmiralStartDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralStartDefinition));
        }

        private JsonTypeInfo<global::Game.Content.AdmiralStartDefinition> Create_AdmiralStartDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralStartDefinition>(options, out JsonTypeInfo<global::Game.Content.AdmiralStartDefinition> jsonTypeInfo))
            {

                var objectInfo = new JsonObjectInfoValues<global::Game.Content.AdmiralStartDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.AdmiralStartDefinition() { CharacterId = (string)args[0], FleetId = (string)args[1], Experience = (global::Game.Content.IntRangeDefinition)args[2] },
                    PropertyMetadataInitializer = _ => AdmiralStartDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralStartDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralStartDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = AdmiralStartDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;

            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] AdmiralStartDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralStartDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralStartDefinition)obj).CharacterId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CharacterId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralStartDefinition).GetProperty("CharacterId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralStartDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralStartDefinition)obj).FleetId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FleetId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralStartDefinition).GetProperty("FleetId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralStartDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralStartDefinition)obj).Experience,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Experience",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralStartDefinition).GetProperty("Experience", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.AdmiralStartDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.AdmiralStartDefinition)obj).TraitIds,
                Setter = static (obj, value) => ((global::Game.Content.AdmiralStartDefinition)obj).TraitIds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TraitIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralStartDefinition).GetProperty("TraitIds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            return properties;
        }

        private void AdmiralStartDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralStartDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string __value_CharacterId = value.CharacterId;
            if (__value_CharacterId is null)
            {
                ThrowPropertyNullException("characterId");
            }

            writer.WriteString(PropName_characterId, __value_CharacterId);
            string __value_FleetId = value.FleetId;
            if (__value_FleetId is null)
            {
                ThrowPropertyNullException("fleetId");
            }

            writer.WriteString(PropName_fleetId, __value_FleetId);
            global::Game.Content.IntRangeDefinition? __value_Experience = value.Experience;
            if (__value_Experience is null)
            {
                ThrowPropertyNullException("experience");
            }

            writer.WritePropertyName(PropName_experience);
            IntRangeDefinitionSerializeHandler(writer, __value_Experience);
            string[]? __value_TraitIds = value.TraitIds;
            if (__value_TraitIds is null)
            {
                ThrowPropertyNullException("traitIds");
            }

            writer.WritePropertyName(PropName_traitIds);
            StringArraySerializeHandler(writer, __value_TraitIds);

            writer.WriteEndObject();

        void ThrowPropertyNullException(string propertyName)
        {
            throw new global::System.Text.Json.JsonException(
                global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "AdmiralStartDefinition"));

        }
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AdmiralStartDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "CharacterId",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "FleetId",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },

        new()
        {
            Name = "Experience",
            ParameterType = typeof(global::Game.Content.IntRangeDefinition),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralStartDefinition[]> AdmiralStartDefinitionArray
        {
            get => _AdmiralStartDefinitionArray ??= (JsonTypeInfo<global::Game.Content.AdmiralStartDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralStartDefinition[]));
        }

        private JsonTypeInfo<global::Game.Content.AdmiralStartDefinition[]> Create_AdmiralStartDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralStartDefinition[]>(options, out JsonTypeInfo<global::Game.Content.AdmiralStartDefinition[]> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<global::Game.Content.AdmiralStartDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = AdmiralStartDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.AdmiralStartDefinition>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void AdmiralStartDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.AdmiralStartDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                AdmiralStartDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.AdmiralTraitDefinition> AdmiralTraitDefinition
        {
            get => _AdmiralTraitDefinition ??= (JsonTypeInfo<global::Game.Content.AdmiralTraitDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.AdmiralTraitDefinition));
        }

        private JsonTypeInfo<global::Game.Content.AdmiralTraitDefinition> Create_AdmiralTraitDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.AdmiralTraitDefinition>(options, out JsonTypeInfo<global::Game.Content.AdmiralTraitDefinition> jsonTypeInfo))
            {

                var objectInfo = new JsonObjectInfoValues<global::Game.Content.AdmiralTraitDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.AdmiralTraitDefinition() { Id = (string)args[0], NameKey = (string)args[1], DescriptionKey = (string)args[2], CauseKey = (string)args[3], Kind = (global::Game.Content.AdmiralTraitKind)args[4], Bad = (bool)args[5], IconSprite = (string)args[6], Deed = (global::Game.Content.AdmiralDeed?)args[7], Weight = (int)args[8], OppositeId = (string)args[9], Effects = (global::Game.Content.AdmiralEffectDefinition[])args[10] },
                    PropertyMetadataInitializer = _ => AdmiralTraitDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = AdmiralTraitDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.AdmiralTraitDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = AdmiralTraitDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;

            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
