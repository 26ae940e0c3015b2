using Game.Content;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        static readonly JsonEncodedText PropName_kind = JsonEncodedText.Encode("kind");
        static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        static readonly JsonEncodedText PropName_weight = JsonEncodedText.Encode("weight");
        static readonly JsonEncodedText PropName_descriptionKey = JsonEncodedText.Encode("descriptionKey");
        static readonly JsonEncodedText PropName_modelIds = JsonEncodedText.Encode("modelIds");
        static readonly JsonEncodedText PropName_leastShare = JsonEncodedText.Encode("leastShare");
        static readonly JsonEncodedText PropName_nearShare = JsonEncodedText.Encode("nearShare");
        static readonly JsonEncodedText PropName_farShare = JsonEncodedText.Encode("farShare");
        static readonly JsonEncodedText PropName_scoreWeight = JsonEncodedText.Encode("scoreWeight");
        static readonly JsonEncodedText PropName_aiWorth = JsonEncodedText.Encode("aiWorth");
        static readonly JsonEncodedText PropName_fortressSquadronId = JsonEncodedText.Encode("fortressSquadronId");
        static readonly JsonEncodedText PropName_fortressSizeShare = JsonEncodedText.Encode("fortressSizeShare");
        static readonly JsonEncodedText PropName_dockLevelsAbove = JsonEncodedText.Encode("dockLevelsAbove");
        static readonly JsonEncodedText PropName_dockPriceShare = JsonEncodedText.Encode("dockPriceShare");
        static readonly JsonEncodedText PropName_repairRadiusMeters = JsonEncodedText.Encode("repairRadiusMeters");
        static readonly JsonEncodedText PropName_repairSharePerSecond = JsonEncodedText.Encode("repairSharePerSecond");
        static readonly JsonEncodedText PropName_relayLevelShare = JsonEncodedText.Encode("relayLevelShare");
        static readonly JsonEncodedText PropName_salvageCredits = JsonEncodedText.Encode("salvageCredits");
        static readonly JsonEncodedText PropName_crowdRadiusMeters = JsonEncodedText.Encode("crowdRadiusMeters");
        static readonly JsonEncodedText PropName_crowdShare = JsonEncodedText.Encode("crowdShare");
        private void SkirmishPlaceDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishPlaceDefinition? value)
        {
            [DoesNotReturn]
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "SkirmishPlaceDefinition"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            string? valueId = value.Id;
            if (valueId is null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, valueId);
            string? valueNameKey = value.NameKey;
            if (valueNameKey is null)
            {
                ThrowPropertyNullException("nameKey");
            }
            writer.WriteString(PropName_nameKey, valueNameKey);
            string? valueDescriptionKey = value.DescriptionKey;
            if (valueDescriptionKey is null)
            {
                ThrowPropertyNullException("descriptionKey");
            }
            writer.WriteString(PropName_descriptionKey, valueDescriptionKey);
            writer.WritePropertyName(PropName_kind);
            JsonSerializer.Serialize(writer, value.Kind, SkirmishPlaceKind);
            writer.WriteNumber(PropName_weight, value.Weight);
            writer.WriteNumber(PropName_scoreWeight, value.ScoreWeight);
            writer.WriteNumber(PropName_aiWorth, value.AiWorth);
            string?[]? valueModelIds = value.ModelIds;
            if (valueModelIds is null)
            {
                ThrowPropertyNullException("modelIds");
            }
            writer.WritePropertyName(PropName_modelIds);
            StringArraySerializeHandler(writer, valueModelIds);
            writer.WriteString(PropName_fortressSquadronId, value.FortressSquadronId);
            writer.WritePropertyName(PropName_fortressSizeShare);
            FloatRangeDefinitionSerializeHandler(writer, value.FortressSizeShare);
            writer.WriteNumber(PropName_dockLevelsAbove, value.DockLevelsAbove);
            writer.WriteNumber(PropName_dockPriceShare, value.DockPriceShare);
            writer.WriteNumber(PropName_repairRadiusMeters, value.RepairRadiusMeters);
            writer.WriteNumber(PropName_repairSharePerSecond, value.RepairSharePerSecond);
            writer.WriteNumber(PropName_relayLevelShare, value.RelayLevelShare);
            writer.WritePropertyName(PropName_salvageCredits);
            IntRangeDefinitionSerializeHandler(writer, value.SalvageCredits);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] SkirmishPlaceDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DescriptionKey",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Kind",
                ParameterType = typeof(global::Game.Content.SkirmishPlaceKind),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Weight",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ScoreWeight",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "AiWorth",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ModelIds",
                ParameterType = typeof(string[]),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FortressSquadronId",
                ParameterType = typeof(string),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FortressSizeShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DockLevelsAbove",
                ParameterType = typeof(int),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DockPriceShare",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "RepairRadiusMeters",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "RepairSharePerSecond",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "RelayLevelShare",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "SalvageCredits",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 15,
                IsNullable = true,
                IsMemberInitializer = true,
            }
        };
        public JsonTypeInfo<global::Game.Content.SkirmishPlaceDefinition[]> SkirmishPlaceDefinitionArray => _SkirmishPlaceDefinitionArray ??= (JsonTypeInfo<global::Game.Content.SkirmishPlaceDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPlaceDefinition[]));

        private JsonTypeInfo<global::Game.Content.SkirmishPlaceDefinition[]> Create_SkirmishPlaceDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPlaceDefinition[]>(options, out JsonTypeInfo<global::Game.Content.SkirmishPlaceDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.SkirmishPlaceDefinition[]> objectInfo = new JsonCollectionInfoValues<global::Game.Content.SkirmishPlaceDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = SkirmishPlaceDefinitionArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void SkirmishPlaceDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishPlaceDefinition?[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                SkirmishPlaceDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<global::Game.Content.SkirmishPlaceIncomeDefinition> SkirmishPlaceIncomeDefinition => _SkirmishPlaceIncomeDefinition ??= (JsonTypeInfo<global::Game.Content.SkirmishPlaceIncomeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPlaceIncomeDefinition));

        private JsonTypeInfo<global::Game.Content.SkirmishPlaceIncomeDefinition> Create_SkirmishPlaceIncomeDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPlaceIncomeDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishPlaceIncomeDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.SkirmishPlaceIncomeDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishPlaceIncomeDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishPlaceIncomeDefinition
                    {
                        NearShare = (float)args[0],
                        FarShare = (float)args[1],
                        CrowdRadiusMeters = (float)args[2],
                        CrowdShare = (float)args[3],
                        LeastShare = (float)args[4],
                    },
                    PropertyMetadataInitializer = _ => SkirmishPlaceIncomeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishPlaceIncomeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceIncomeDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SkirmishPlaceIncomeDefinitionSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SkirmishPlaceIncomeDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5];

            var info0 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPlaceIncomeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPlaceIncomeDefinition)obj).NearShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NearShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceIncomeDefinition).GetProperty("NearShare", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPlaceIncomeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPlaceIncomeDefinition)obj).FarShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FarShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceIncomeDefinition).GetProperty("FarShare", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPlaceIncomeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPlaceIncomeDefinition)obj).CrowdRadiusMeters,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CrowdRadiusMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceIncomeDefinition).GetProperty("CrowdRadiusMeters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPlaceIncomeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPlaceIncomeDefinition)obj).CrowdShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CrowdShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceIncomeDefinition).GetProperty("CrowdShare", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SkirmishPlaceIncomeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SkirmishPlaceIncomeDefinition)obj).LeastShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LeastShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceIncomeDefinition).GetProperty("LeastShare", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            return properties;
        }

        private void SkirmishPlaceIncomeDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.SkirmishPlaceIncomeDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_nearShare, value.NearShare);
            writer.WriteNumber(PropName_farShare, value.FarShare);
            writer.WriteNumber(PropName_crowdRadiusMeters, value.CrowdRadiusMeters);
            writer.WriteNumber(PropName_crowdShare, value.CrowdShare);
            writer.WriteNumber(PropName_leastShare, value.LeastShare);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] SkirmishPlaceIncomeDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "NearShare",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FarShare",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CrowdRadiusMeters",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CrowdShare",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LeastShare",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        public JsonTypeInfo<global::Game.Content.SkirmishPlaceKind> SkirmishPlaceKind => _SkirmishPlaceKind ??= (JsonTypeInfo<global::Game.Content.SkirmishPlaceKind>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPlaceKind));

        private JsonTypeInfo<global::Game.Content.SkirmishPlaceKind> Create_SkirmishPlaceKind(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPlaceKind>(options, out JsonTypeInfo<global::Game.Content.SkirmishPlaceKind> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Game.Content.SkirmishPlaceKind), new JsonStringEnumConverter<global::Game.Content.SkirmishPlaceKind>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.SkirmishPlaceKind>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public JsonTypeInfo<global::Game.Content.SkirmishPlaceRulesDefinition> SkirmishPlaceRulesDefinition => _SkirmishPlaceRulesDefinition ??= (JsonTypeInfo<global::Game.Content.SkirmishPlaceRulesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SkirmishPlaceRulesDefinition));

        private JsonTypeInfo<global::Game.Content.SkirmishPlaceRulesDefinition> Create_SkirmishPlaceRulesDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SkirmishPlaceRulesDefinition>(options, out JsonTypeInfo<global::Game.Content.SkirmishPlaceRulesDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.SkirmishPlaceRulesDefinition> objectInfo = new JsonObjectInfoValues<global::Game.Content.SkirmishPlaceRulesDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SkirmishPlaceRulesDefinition
                    {
                        PrizeShare = (global::Game.Content.FloatRangeDefinition)args[0],
                        ContestedShare = (global::Game.Content.FloatRangeDefinition)args[1],
                        Kinds = (global::Game.Content.SkirmishPlaceDefinition[])args[2],
                    },
                    PropertyMetadataInitializer = _ => SkirmishPlaceRulesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SkirmishPlaceRulesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SkirmishPlaceRulesDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SkirmishPlaceRulesDefinitionSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
