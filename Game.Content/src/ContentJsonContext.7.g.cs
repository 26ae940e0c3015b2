using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_seconds = JsonEncodedText.Encode("seconds");
        private static readonly JsonEncodedText PropName_reachMeters = JsonEncodedText.Encode("reachMeters");
        private static readonly JsonEncodedText PropName_opacity = JsonEncodedText.Encode("opacity");
        private static readonly JsonEncodedText PropName_color = JsonEncodedText.Encode("color");
        private static readonly JsonEncodedText PropName_sizeMeters = JsonEncodedText.Encode("sizeMeters");
        private static readonly JsonEncodedText PropName_textureIds = JsonEncodedText.Encode("textureIds");
        private static readonly JsonEncodedText PropName_style = JsonEncodedText.Encode("style");
        private static readonly JsonEncodedText PropName_layer = JsonEncodedText.Encode("layer");
        private static readonly JsonEncodedText PropName_count = JsonEncodedText.Encode("count");
        private static readonly JsonEncodedText PropName_spreadDegrees = JsonEncodedText.Encode("spreadDegrees");
        private static readonly JsonEncodedText PropName_minimumDamage = JsonEncodedText.Encode("minimumDamage");
        private static readonly JsonEncodedText PropName_framesPerSecond = JsonEncodedText.Encode("framesPerSecond");
        private static readonly JsonEncodedText PropName_tinted = JsonEncodedText.Encode("tinted");
        private static readonly JsonEncodedText PropName_damageTypeIds = JsonEncodedText.Encode("damageTypeIds");

        private void BattleEffectHitPartDefinitionSerializeHandler(Utf8JsonWriter writer, BattleEffectHitPartDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectHitPartDefinition"));
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_style);
            JsonSerializer.Serialize(writer, value.Style, BattleEffectHitPartStyle);
            writer.WritePropertyName(PropName_layer);
            JsonSerializer.Serialize(writer, value.Layer, BattleEffectHitPartLayer);
            string[]? propValueTextureIds = value.TextureIds;
            if (propValueTextureIds == null)
            {
                ThrowPropertyNullException("textureIds");
            }
            writer.WritePropertyName(PropName_textureIds);
            StringArraySerializeHandler(writer, propValueTextureIds);
            IntRangeDefinition propValueCount = value.Count;
            if (propValueCount == null)
            {
                ThrowPropertyNullException("count");
            }
            writer.WritePropertyName(PropName_count);
            IntRangeDefinitionSerializeHandler(writer, propValueCount);
            writer.WriteNumber(PropName_seconds, value.Seconds);
            FloatRangeDefinition propValueReachMeters = value.ReachMeters;
            if (propValueReachMeters == null)
            {
                ThrowPropertyNullException("reachMeters");
            }
            writer.WritePropertyName(PropName_reachMeters);
            FloatRangeDefinitionSerializeHandler(writer, propValueReachMeters);
            FloatRangeDefinition propValueSizeMeters = value.SizeMeters;
            if (propValueSizeMeters == null)
            {
                ThrowPropertyNullException("sizeMeters");
            }
            writer.WritePropertyName(PropName_sizeMeters);
            FloatRangeDefinitionSerializeHandler(writer, propValueSizeMeters);
            writer.WritePropertyName(PropName_color);
            ColorDefinitionSerializeHandler(writer, value.Color);
            writer.WriteNumber(PropName_opacity, value.Opacity);
            writer.WriteNumber(PropName_spreadDegrees, value.SpreadDegrees);
            writer.WriteNumber(PropName_minimumDamage, value.MinimumDamage);
            writer.WriteNumber(PropName_framesPerSecond, value.FramesPerSecond);
            writer.WriteBoolean(PropName_tinted, value.Tinted);
            string[]? propValueDamageTypeIds = value.DamageTypeIds;
            if (propValueDamageTypeIds == null)
            {
                ThrowPropertyNullException("damageTypeIds");
            }
            writer.WritePropertyName(PropName_damageTypeIds);
            StringArraySerializeHandler(writer, propValueDamageTypeIds);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleEffectHitPartDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Style",
                ParameterType = typeof(BattleEffectHitPartStyle),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Layer",
                ParameterType = typeof(BattleEffectHitPartLayer),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "TextureIds",
                ParameterType = typeof(string[]),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Count",
                ParameterType = typeof(IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Seconds",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ReachMeters",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "SizeMeters",
                ParameterType = typeof(FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Color",
                ParameterType = typeof(ColorDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Opacity",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "SpreadDegrees",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };
        public JsonTypeInfo<BattleEffectHitPartDefinition[]> BattleEffectHitPartDefinitionArray
        {
            get => _BattleEffectHitPartDefinitionArray ??= (JsonTypeInfo<BattleEffectHitPartDefinition[]>)Options.GetTypeInfo(typeof(BattleEffectHitPartDefinition[]));
        }

        private JsonTypeInfo<BattleEffectHitPartDefinition[]> Create_BattleEffectHitPartDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BattleEffectHitPartDefinition[]>(options, out JsonTypeInfo<BattleEffectHitPartDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<BattleEffectHitPartDefinition[]> objectInfo = new JsonCollectionInfoValues<BattleEffectHitPartDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = BattleEffectHitPartDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void BattleEffectHitPartDefinitionArraySerializeHandler(Utf8JsonWriter writer, BattleEffectHitPartDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                BattleEffectHitPartDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<BattleEffectHitPartLayer> BattleEffectHitPartLayer
        {
            get => _BattleEffectHitPartLayer ??= (JsonTypeInfo<BattleEffectHitPartLayer>)Options.GetTypeInfo(typeof(BattleEffectHitPartLayer));
        }

        private JsonTypeInfo<BattleEffectHitPartLayer> Create_BattleEffectHitPartLayer(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BattleEffectHitPartLayer>(options, out JsonTypeInfo<BattleEffectHitPartLayer> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(BattleEffectHitPartLayer), new JsonStringEnumConverter<BattleEffectHitPartLayer>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<BattleEffectHitPartLayer>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public JsonTypeInfo<BattleEffectHitPartStyle> BattleEffectHitPartStyle
        {
            get => _BattleEffectHitPartStyle ??= (JsonTypeInfo<BattleEffectHitPartStyle>)Options.GetTypeInfo(typeof(BattleEffectHitPartStyle));
        }

        private JsonTypeInfo<BattleEffectHitPartStyle> Create_BattleEffectHitPartStyle(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BattleEffectHitPartStyle>(options, out JsonTypeInfo<BattleEffectHitPartStyle> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(BattleEffectHitPartStyle), new JsonStringEnumConverter<BattleEffectHitPartStyle>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<BattleEffectHitPartStyle>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public JsonTypeInfo<BattleEffectHitScorchDefinition> BattleEffectHitScorchDefinition
        {
            get => _BattleEffectHitScorchDefinition ??= (JsonTypeInfo<BattleEffectHitScorchDefinition>)Options.GetTypeInfo(typeof(BattleEffectHitScorchDefinition));
        }

        private JsonTypeInfo<BattleEffectHitScorchDefinition> Create_BattleEffectHitScorchDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BattleEffectHitScorchDefinition>(options, out JsonTypeInfo<BattleEffectHitScorchDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<BattleEffectHitScorchDefinition> objectInfo = new JsonObjectInfoValues<BattleEffectHitScorchDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args =>
                        new BattleEffectHitScorchDefinition { TextureIds = (string[])args[0], HeatTextureIds = (string[])args[1], MinimumDamage = (float)args[2], SizeMeters = (FloatRangeDefinition)args[3], Seconds = (float)args[4], FadeSeconds = (float)args[5], Color = (ColorDefinition)args[6], Opacity = (float)args[7], HeatColor = (ColorDefinition)args[8], HeatSeconds = (float)args[9], PerShip = (int)args[10], Limit = (int)args[11], LiftMeters = (float)args[12] },
                    PropertyMetadataInitializer = _ => BattleEffectHitScorchDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectHitScorchDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(BattleEffectHitScorchDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = BattleEffectHitScorchDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
