using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] ModelPaintChannelDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintChannelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintChannelDefinition)obj).PaletteIndex,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PaletteIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintChannelDefinition).GetProperty("PaletteIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintChannelDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintChannelDefinition)obj).Multiplier,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Multiplier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintChannelDefinition).GetProperty("Multiplier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;

            return properties;
        }

        private void ModelPaintChannelDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ModelPaintChannelDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_paletteIndex, value.PaletteIndex);
            writer.WritePropertyName(PropName_multiplier);
            PositionDefinitionSerializeHandler(writer, value.Multiplier);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ModelPaintChannelDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "PaletteIndex",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Multiplier",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        public JsonTypeInfo<global::Game.Content.ModelPaintChannelDefinition[]> ModelPaintChannelDefinitionArray => _ModelPaintChannelDefinitionArray ??= (JsonTypeInfo<global::Game.Content.ModelPaintChannelDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ModelPaintChannelDefinition[]));

        private JsonTypeInfo<global::Game.Content.ModelPaintChannelDefinition[]> Create_ModelPaintChannelDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ModelPaintChannelDefinition[]>(options, out JsonTypeInfo<global::Game.Content.ModelPaintChannelDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.ModelPaintChannelDefinition[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ModelPaintChannelDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ModelPaintChannelDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.ModelPaintChannelDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                ModelPaintChannelDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<global::Game.Content.ModelPaintSurfaceDefinition> ModelPaintSurfaceDefinition => _ModelPaintSurfaceDefinition ??= (JsonTypeInfo<global::Game.Content.ModelPaintSurfaceDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.ModelPaintSurfaceDefinition));

        private JsonTypeInfo<global::Game.Content.ModelPaintSurfaceDefinition> Create_ModelPaintSurfaceDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ModelPaintSurfaceDefinition>(options, out JsonTypeInfo<global::Game.Content.ModelPaintSurfaceDefinition> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.ModelPaintSurfaceDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.ModelPaintSurfaceDefinition() { MetallicSmoothnessTextureId = (string)args[0], MetallicSmoothnessSrgb = (bool)args[1], Variation = (float)args[2], Soot = (float)args[3], PaintPeel = (float)args[4], PeelColor = (global::Game.Content.PositionDefinition)args[5], SootSurfaceEffect = (float)args[6], LogoTextureId = (string)args[7], LogoColor = (global::Game.Content.PositionDefinition)args[8], LogoStrength = (float)args[9], LogoDirt = (float)args[10] },
                    PropertyMetadataInitializer = _ => ModelPaintSurfaceDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ModelPaintSurfaceDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ModelPaintSurfaceDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ModelPaintSurfaceDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[11];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).MetallicSmoothnessTextureId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MetallicSmoothnessTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("MetallicSmoothnessTextureId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).MetallicSmoothnessSrgb,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MetallicSmoothnessSrgb",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("MetallicSmoothnessSrgb", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).Variation,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("Variation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;

            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).Soot,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Soot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("Soot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).PaintPeel,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PaintPeel",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("PaintPeel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            var info5 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).PeelColor,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PeelColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("PeelColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            var info6 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).SootSurfaceEffect,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SootSurfaceEffect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("SootSurfaceEffect", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;

            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).LogoTextureId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogoTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("LogoTextureId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).LogoColor,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogoColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("LogoColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsRequired = true;

            var info9 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).LogoStrength,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogoStrength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("LogoStrength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsRequired = true;

            var info10 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ModelPaintSurfaceDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.ModelPaintSurfaceDefinition)obj).LogoDirt,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogoDirt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ModelPaintSurfaceDefinition).GetProperty("LogoDirt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsRequired = true;

            return properties;
        }

        private void ModelPaintSurfaceDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ModelPaintSurfaceDefinition? value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException($"The property or field '{propertyName}' on type '{nameof(global::Game.Content.ModelPaintSurfaceDefinition)}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_metallicSmoothnessTextureId = value.MetallicSmoothnessTextureId;
            if (__value_metallicSmoothnessTextureId == null)
            {
                ThrowPropertyNullException("metallicSmoothnessTextureId");
            }

            writer.WriteString(PropName_metallicSmoothnessTextureId, __value_metallicSmoothnessTextureId);
            writer.WriteBoolean(PropName_metallicSmoothnessSrgb, value.MetallicSmoothnessSrgb);
            writer.WriteNumber(PropName_variation, value.Variation);
            writer.WriteNumber(PropName_soot, value.Soot);
            writer.WriteNumber(PropName_paintPeel, value.PaintPeel);
            writer.WritePropertyName(PropName_peelColor);
            PositionDefinitionSerializeHandler(writer, value.PeelColor);
            writer.WriteNumber(PropName_sootSurfaceEffect, value.SootSurfaceEffect);
            writer.WriteString(PropName_logoTextureId, value.LogoTextureId);
            writer.WritePropertyName(PropName_logoColor);
            PositionDefinitionSerializeHandler(writer, value.LogoColor);
            writer.WriteNumber(PropName_logoStrength, value.LogoStrength);
            writer.WriteNumber(PropName_logoDirt, value.LogoDirt);
            writer.WriteEndObject();
        }

        private static readonly JsonEncodedText PropName_variation = JsonEncodedText.Encode("variation");
        private static readonly JsonEncodedText PropName_soot = JsonEncodedText.Encode("soot");
        private static readonly JsonEncodedText PropName_paintPeel = JsonEncodedText.Encode("paintPeel");
        private static readonly JsonEncodedText PropName_metallicSmoothnessTextureId = JsonEncodedText.Encode("metallicSmoothnessTextureId");
        private static readonly JsonEncodedText PropName_metallicSmoothnessSrgb = JsonEncodedText.Encode("metallicSmoothnessSrgb");
        private static readonly JsonEncodedText PropName_paletteIndex = JsonEncodedText.Encode("paletteIndex");
        private static readonly JsonEncodedText PropName_multiplier = JsonEncodedText.Encode("multiplier");
        private static readonly JsonEncodedText PropName_peelColor = JsonEncodedText.Encode("peelColor");
        private static readonly JsonEncodedText PropName_sootSurfaceEffect = JsonEncodedText.Encode("sootSurfaceEffect");
        private static readonly JsonEncodedText PropName_logoTextureId = JsonEncodedText.Encode("logoTextureId");
        private static readonly JsonEncodedText PropName_logoColor = JsonEncodedText.Encode("logoColor");
        private static readonly JsonEncodedText PropName_logoStrength = JsonEncodedText.Encode("logoStrength");
        private static readonly JsonEncodedText PropName_logoDirt = JsonEncodedText.Encode("logoDirt");
    }
}
