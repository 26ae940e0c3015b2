using Game.Content;
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

#pragma warning disable CS0618 // Ignore warnings due to non-public API usage
#pragma warning disable CS0649 // Field is never assigned to
#pragma warning disable CS8669 // A nullable annotations context is added in the interface

namespace Game.Content
{
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ContentDocument))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModManifest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextDocument))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_plans = JsonEncodedText.Encode("plans");
        private static readonly JsonEncodedText PropName_coverWalls = JsonEncodedText.Encode("coverWalls");
        private static readonly JsonEncodedText PropName_approachRadians = JsonEncodedText.Encode("approachRadians");
        private static readonly JsonEncodedText PropName_halfArcRadians = JsonEncodedText.Encode("halfArcRadians");
        private static readonly JsonEncodedText PropName_ringStepShare = JsonEncodedText.Encode("ringStepShare");
        private static readonly JsonEncodedText PropName_offsetShare = JsonEncodedText.Encode("offsetShare");
        private static readonly JsonEncodedText PropName_gapsPerRing = JsonEncodedText.Encode("gapsPerRing");
        private static readonly JsonEncodedText PropName_gapWidthShare = JsonEncodedText.Encode("gapWidthShare");
        private static readonly JsonEncodedText PropName_spurChance = JsonEncodedText.Encode("spurChance");
        private static readonly JsonEncodedText PropName_corridorChance = JsonEncodedText.Encode("corridorChance");
        private static readonly JsonEncodedText PropName_clusterChance = JsonEncodedText.Encode("clusterChance");

        private static JsonPropertyInfo[] BattleSiegeMapDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[11];

            var info0 = new JsonPropertyInfoValues<BattleSiegePlanWeight[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).Plans,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Plans",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("Plans", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.BattleSiegePlanWeight[]), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleSiegePlanWeight[]>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).CoverWalls,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CoverWalls",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("CoverWalls", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).ApproachRadians,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ApproachRadians",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("ApproachRadians", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FloatRangeDefinition), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).HalfArcRadians,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HalfArcRadians",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("HalfArcRadians", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FloatRangeDefinition), Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).RingStepShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RingStepShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("RingStepShare", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FloatRangeDefinition), Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).OffsetShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OffsetShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("OffsetShare", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FloatRangeDefinition), Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<IntRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).GapsPerRing,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GapsPerRing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("GapsPerRing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.IntRangeDefinition), Type.EmptyTypes, null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.IntRangeDefinition>(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new JsonPropertyInfoValues<FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).GapWidthShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GapWidthShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("GapWidthShare", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.FloatRangeDefinition), Type.EmptyTypes, null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info7);
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            var info8 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).SpurChance,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpurChance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("SpurChance", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Type.EmptyTypes, null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<float>(options, info8);
            properties[8].IsRequired = true;

            var info9 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).CorridorChance,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CorridorChance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("CorridorChance", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Type.EmptyTypes, null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<float>(options, info9);
            properties[9].IsRequired = true;

            var info10 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleSiegeMapDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleSiegeMapDefinition)obj).ClusterChance,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ClusterChance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegeMapDefinition).GetProperty("ClusterChance", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Type.EmptyTypes, null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<float>(options, info10);
            properties[10].IsRequired = true;

            return properties;
        }

        private void BattleSiegeMapDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleSiegeMapDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleSiegeMapDefinition"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_Plans = value.Plans;
            if (__value_Plans == null)
            {
                ThrowPropertyNullException("plans");
            }
            writer.WritePropertyName(PropName_plans);
            BattleSiegePlanWeightArraySerializeHandler(writer, __value_Plans);

            var __value_CoverWalls = value.CoverWalls;
            if (__value_CoverWalls == null)
            {
                ThrowPropertyNullException("coverWalls");
            }
            writer.WritePropertyName(PropName_coverWalls);
            IntRangeDefinitionSerializeHandler(writer, __value_CoverWalls);

            var __value_ApproachRadians = value.ApproachRadians;
            if (__value_ApproachRadians == null)
            {
                ThrowPropertyNullException("approachRadians");
            }
            writer.WritePropertyName(PropName_approachRadians);
            FloatRangeDefinitionSerializeHandler(writer, __value_ApproachRadians);

            var __value_HalfArcRadians = value.HalfArcRadians;
            if (__value_HalfArcRadians == null)
            {
                ThrowPropertyNullException("halfArcRadians");
            }
            writer.WritePropertyName(PropName_halfArcRadians);
            FloatRangeDefinitionSerializeHandler(writer, __value_HalfArcRadians);

            var __value_RingStepShare = value.RingStepShare;
            if (__value_RingStepShare == null)
            {
                ThrowPropertyNullException("ringStepShare");
            }
            writer.WritePropertyName(PropName_ringStepShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_RingStepShare);

            var __value_OffsetShare = value.OffsetShare;
            if (__value_OffsetShare == null)
            {
                ThrowPropertyNullException("offsetShare");
            }
            writer.WritePropertyName(PropName_offsetShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_OffsetShare);

            var __value_GapsPerRing = value.GapsPerRing;
            if (__value_GapsPerRing == null)
            {
                ThrowPropertyNullException("gapsPerRing");
            }
            writer.WritePropertyName(PropName_gapsPerRing);
            IntRangeDefinitionSerializeHandler(writer, __value_GapsPerRing);

            var __value_GapWidthShare = value.GapWidthShare;
            if (__value_GapWidthShare == null)
            {
                ThrowPropertyNullException("gapWidthShare");
            }
            writer.WritePropertyName(PropName_gapWidthShare);
            FloatRangeDefinitionSerializeHandler(writer, __value_GapWidthShare);

            writer.WriteNumber(PropName_spurChance, value.SpurChance);
            writer.WriteNumber(PropName_corridorChance, value.CorridorChance);
            writer.WriteNumber(PropName_clusterChance, value.ClusterChance);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleSiegeMapDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Plans",
                ParameterType = typeof(global::Game.Content.BattleSiegePlanWeight[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoverWalls",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ApproachRadians",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "HalfArcRadians",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RingStepShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OffsetShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GapsPerRing",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GapWidthShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SpurChance",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CorridorChance",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ClusterChance",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// The JsonTypeInfo for <see cref="Game.Content.BattleSiegePlan"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleSiegePlan> BattleSiegePlan
        {
            get => _BattleSiegePlan ??= (JsonTypeInfo<global::Game.Content.BattleSiegePlan>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSiegePlan))!;
        }

        private JsonTypeInfo<global::Game.Content.BattleSiegePlan> Create_BattleSiegePlan(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSiegePlan>(options, out JsonTypeInfo<global::Game.Content.BattleSiegePlan> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::Game.Content.BattleSiegePlan), new JsonStringEnumConverter<global::Game.Content.BattleSiegePlan>(), options, validateCanConvert: true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.BattleSiegePlan>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="Game.Content.BattleSiegePlanWeight"/>.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleSiegePlanWeight> BattleSiegePlanWeight
        {
            get => _BattleSiegePlanWeight ??= (JsonTypeInfo<global::Game.Content.BattleSiegePlanWeight>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSiegePlanWeight))!;
        }

        private JsonTypeInfo<global::Game.Content.BattleSiegePlanWeight> Create_BattleSiegePlanWeight(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSiegePlanWeight>(options, out JsonTypeInfo<global::Game.Content.BattleSiegePlanWeight> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleSiegePlanWeight>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleSiegePlanWeight { Plan = ((global::Game.Content.BattleSiegePlan)args[0]), Weight = ((float)args[1]) },
                    PropertyMetadataInitializer = _ => BattleSiegePlanWeightPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleSiegePlanWeightCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSiegePlanWeight).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = BattleSiegePlanWeightSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleSiegePlanWeight>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
