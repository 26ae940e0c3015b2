#pragma warning disable 1591

namespace Game.Content
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::System.Text.Encodings.Web;
    using global::System.Runtime.CompilerServices;

    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonEncodedText PropName_lightIntensity = JsonEncodedText.Encode("lightIntensity");
        private static readonly JsonEncodedText PropName_starDistanceMeters = JsonEncodedText.Encode("starDistanceMeters");
        private static readonly JsonEncodedText PropName_starDiameterMeters = JsonEncodedText.Encode("starDiameterMeters");
        private static readonly JsonEncodedText PropName_starElevationRadians = JsonEncodedText.Encode("starElevationRadians");
        private static readonly JsonEncodedText PropName_coronaTextureId = JsonEncodedText.Encode("coronaTextureId");
        private static readonly JsonEncodedText PropName_coronaDiameterRatio = JsonEncodedText.Encode("coronaDiameterRatio");
        private static readonly JsonEncodedText PropName_coronaIntensity = JsonEncodedText.Encode("coronaIntensity");
        private static readonly JsonEncodedText PropName_keyGain = JsonEncodedText.Encode("keyGain");
        private static readonly JsonEncodedText PropName_ambientColor = JsonEncodedText.Encode("ambientColor");
        private static readonly JsonEncodedText PropName_minimumShadowRadiusPixels = JsonEncodedText.Encode("minimumShadowRadiusPixels");
        private static readonly JsonEncodedText PropName_fullShadowRadiusPixels = JsonEncodedText.Encode("fullShadowRadiusPixels");
        private static readonly JsonEncodedText PropName_farPlaneShare = JsonEncodedText.Encode("farPlaneShare");

        private static JsonPropertyInfo[] BattleScenerySkyDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[12];

            var info0 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).StarDistanceMeters!,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StarDistanceMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("StarDistanceMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), [], null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).StarDiameterMeters!,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StarDiameterMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("StarDiameterMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), [], null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).StarElevationRadians!,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StarElevationRadians",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("StarElevationRadians", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), [], null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).CoronaTextureId!,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CoronaTextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("CoronaTextureId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).CoronaDiameterRatio,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CoronaDiameterRatio",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("CoronaDiameterRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;

            var info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).CoronaIntensity,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CoronaIntensity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("CoronaIntensity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsRequired = true;

            var info6 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).LightIntensity!,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LightIntensity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("LightIntensity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), [], null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).KeyGain,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "KeyGain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("KeyGain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsRequired = true;

            var info8 = new JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).AmbientColor!,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AmbientColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("AmbientColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.PositionDefinition), [], null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsRequired = true;

            var info9 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).MinimumShadowRadiusPixels,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinimumShadowRadiusPixels",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("MinimumShadowRadiusPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsRequired = true;

            var info10 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).FullShadowRadiusPixels,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FullShadowRadiusPixels",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("FullShadowRadiusPixels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsRequired = true;

            var info11 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleScenerySkyDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleScenerySkyDefinition)obj).FarPlaneShare,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FarPlaneShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleScenerySkyDefinition).GetProperty("FarPlaneShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
            properties[11].IsRequired = true;

            return properties;
        }

        private void BattleScenerySkyDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleScenerySkyDefinition? value)
        {
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException($"The property or field '{propertyName}' on type 'BattleScenerySkyDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::Game.Content.FloatRangeDefinition? __value_StarDistanceMeters = value.StarDistanceMeters!;
            if (__value_StarDistanceMeters is null)
            {
                ThrowPropertyNullException("starDistanceMeters");
            }
            writer.WritePropertyName(PropName_starDistanceMeters);
            FloatRangeDefinitionSerializeHandler(writer, __value_StarDistanceMeters);

            global::Game.Content.FloatRangeDefinition? __value_StarDiameterMeters = value.StarDiameterMeters!;
            if (__value_StarDiameterMeters is null)
            {
                ThrowPropertyNullException("starDiameterMeters");
            }
            writer.WritePropertyName(PropName_starDiameterMeters);
            FloatRangeDefinitionSerializeHandler(writer, __value_StarDiameterMeters);

            global::Game.Content.FloatRangeDefinition? __value_StarElevationRadians = value.StarElevationRadians!;
            if (__value_StarElevationRadians is null)
            {
                ThrowPropertyNullException("starElevationRadians");
            }
            writer.WritePropertyName(PropName_starElevationRadians);
            FloatRangeDefinitionSerializeHandler(writer, __value_StarElevationRadians);

            string? __value_CoronaTextureId = value.CoronaTextureId!;
            if (__value_CoronaTextureId is null)
            {
                ThrowPropertyNullException("coronaTextureId");
            }
            writer.WriteString(PropName_coronaTextureId, __value_CoronaTextureId);

            writer.WriteNumber(PropName_coronaDiameterRatio, value.CoronaDiameterRatio);

            writer.WriteNumber(PropName_coronaIntensity, value.CoronaIntensity);

            global::Game.Content.FloatRangeDefinition? __value_LightIntensity = value.LightIntensity!;
            if (__value_LightIntensity is null)
            {
                ThrowPropertyNullException("lightIntensity");
            }
            writer.WritePropertyName(PropName_lightIntensity);
            FloatRangeDefinitionSerializeHandler(writer, __value_LightIntensity);

            writer.WriteNumber(PropName_keyGain, value.KeyGain);

            writer.WritePropertyName(PropName_ambientColor);
            PositionDefinitionSerializeHandler(writer, value.AmbientColor);

            writer.WriteNumber(PropName_minimumShadowRadiusPixels, value.MinimumShadowRadiusPixels);

            writer.WriteNumber(PropName_fullShadowRadiusPixels, value.FullShadowRadiusPixels);

            writer.WriteNumber(PropName_farPlaneShare, value.FarPlaneShare);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BattleScenerySkyDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "StarDistanceMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "StarDiameterMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "StarElevationRadians",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CoronaTextureId",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CoronaDiameterRatio",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CoronaIntensity",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "LightIntensity",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "KeyGain",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "AmbientColor",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "MinimumShadowRadiusPixels",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FullShadowRadiusPixels",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FarPlaneShare",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };
        public JsonTypeInfo<global::Game.Content.BattleSceneryWallsDefinition> BattleSceneryWallsDefinition => _BattleSceneryWallsDefinition ??= (JsonTypeInfo<global::Game.Content.BattleSceneryWallsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSceneryWallsDefinition));

        private JsonTypeInfo<global::Game.Content.BattleSceneryWallsDefinition> Create_BattleSceneryWallsDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSceneryWallsDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleSceneryWallsDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleSceneryWallsDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleSceneryWallsDefinition()
                    {
                        Looks = (global::Game.Content.BattleWallLookWeight[])args[0],
                        Shapes = (global::Game.Content.BattleWallShapeDefinition[])args[1],
                        HalfWidthMeters = (global::Game.Content.FloatRangeDefinition)args[2],
                        LaneShare = (global::Game.Content.FloatRangeDefinition)args[3],
                        MostBodies = (int)args[4],
                        Settlement = (global::Game.Content.BattleSettlementWallsDefinition?)args[5],
                    },
                    PropertyMetadataInitializer = _ => BattleSceneryWallsDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleSceneryWallsDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryWallsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [], null),
                    SerializeHandler = BattleSceneryWallsDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore 1591
