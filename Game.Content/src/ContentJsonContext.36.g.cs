#pragma warning disable CS8604 // Possible null reference argument.

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonEncodedText PropName_terrainFrequency = global::System.Text.Json.JsonEncodedText.Encode("terrainFrequency");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_latitudeFrequency = global::System.Text.Json.JsonEncodedText.Encode("latitudeFrequency");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cloudFlow = global::System.Text.Json.JsonEncodedText.Encode("cloudFlow");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cloudWarp = global::System.Text.Json.JsonEncodedText.Encode("cloudWarp");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_waves = global::System.Text.Json.JsonEncodedText.Encode("waves");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_detailTiling = global::System.Text.Json.JsonEncodedText.Encode("detailTiling");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_polarStart = global::System.Text.Json.JsonEncodedText.Encode("polarStart");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_polarEnd = global::System.Text.Json.JsonEncodedText.Encode("polarEnd");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_iceColor = global::System.Text.Json.JsonEncodedText.Encode("iceColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cityColor = global::System.Text.Json.JsonEncodedText.Encode("cityColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rimPower = global::System.Text.Json.JsonEncodedText.Encode("rimPower");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_forwardScatterPower = global::System.Text.Json.JsonEncodedText.Encode("forwardScatterPower");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_polarMaskPower = global::System.Text.Json.JsonEncodedText.Encode("polarMaskPower");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_detailStrength = global::System.Text.Json.JsonEncodedText.Encode("detailStrength");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_coastlineSharpness = global::System.Text.Json.JsonEncodedText.Encode("coastlineSharpness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_waterSmoothness = global::System.Text.Json.JsonEncodedText.Encode("waterSmoothness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_iceSmoothness = global::System.Text.Json.JsonEncodedText.Encode("iceSmoothness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cityDetailTiling = global::System.Text.Json.JsonEncodedText.Encode("cityDetailTiling");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cityLimbExponent = global::System.Text.Json.JsonEncodedText.Encode("cityLimbExponent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_habitationNightStrength = global::System.Text.Json.JsonEncodedText.Encode("habitationNightStrength");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cloudCoverageGain = global::System.Text.Json.JsonEncodedText.Encode("cloudCoverageGain");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cloudShadowDarkening = global::System.Text.Json.JsonEncodedText.Encode("cloudShadowDarkening");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ringShadowFloor = global::System.Text.Json.JsonEncodedText.Encode("ringShadowFloor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_atmosphereScatter = global::System.Text.Json.JsonEncodedText.Encode("atmosphereScatter");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cloudNormalStrength = global::System.Text.Json.JsonEncodedText.Encode("cloudNormalStrength");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cloudNormalSmoothing = global::System.Text.Json.JsonEncodedText.Encode("cloudNormalSmoothing");

        private void PlanetShaderDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.PlanetShaderDefinition value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_terrainFrequency);
            PositionDefinitionSerializeHandler(writer, value.TerrainFrequency);
            writer.WritePropertyName(PropName_latitudeFrequency);
            PositionDefinitionSerializeHandler(writer, value.LatitudeFrequency);
            writer.WritePropertyName(PropName_cloudFlow);
            PositionDefinitionSerializeHandler(writer, value.CloudFlow);
            writer.WritePropertyName(PropName_cloudWarp);
            PositionDefinitionSerializeHandler(writer, value.CloudWarp);
            writer.WritePropertyName(PropName_waves);
            PositionDefinitionSerializeHandler(writer, value.Waves);
            writer.WriteNumber(PropName_detailTiling, value.DetailTiling);
            writer.WriteNumber(PropName_polarStart, value.PolarStart);
            writer.WriteNumber(PropName_polarEnd, value.PolarEnd);
            writer.WritePropertyName(PropName_iceColor);
            PositionDefinitionSerializeHandler(writer, value.IceColor);
            writer.WritePropertyName(PropName_cityColor);
            PositionDefinitionSerializeHandler(writer, value.CityColor);
            writer.WriteNumber(PropName_rimPower, value.RimPower);
            writer.WriteNumber(PropName_forwardScatterPower, value.ForwardScatterPower);
            writer.WriteNumber(PropName_polarMaskPower, value.PolarMaskPower);
            writer.WriteNumber(PropName_detailStrength, value.DetailStrength);
            writer.WriteNumber(PropName_coastlineSharpness, value.CoastlineSharpness);
            writer.WriteNumber(PropName_waterSmoothness, value.WaterSmoothness);
            writer.WriteNumber(PropName_iceSmoothness, value.IceSmoothness);
            writer.WriteNumber(PropName_cityDetailTiling, value.CityDetailTiling);
            writer.WriteNumber(PropName_cityLimbExponent, value.CityLimbExponent);
            writer.WriteNumber(PropName_habitationNightStrength, value.HabitationNightStrength);
            writer.WriteNumber(PropName_cloudCoverageGain, value.CloudCoverageGain);
            writer.WriteNumber(PropName_cloudShadowDarkening, value.CloudShadowDarkening);
            writer.WriteNumber(PropName_ringShadowFloor, value.RingShadowFloor);
            writer.WriteNumber(PropName_atmosphereScatter, value.AtmosphereScatter);
            writer.WriteNumber(PropName_cloudNormalStrength, value.CloudNormalStrength);
            writer.WriteNumber(PropName_cloudNormalSmoothing, value.CloudNormalSmoothing);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PlanetShaderDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "TerrainFrequency",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LatitudeFrequency",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CloudFlow",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CloudWarp",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Waves",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DetailTiling",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PolarStart",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PolarEnd",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IceColor",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CityColor",
                ParameterType = typeof(global::Game.Content.PositionDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RimPower",
                ParameterType = typeof(float),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ForwardScatterPower",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PolarMaskPower",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DetailStrength",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CoastlineSharpness",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WaterSmoothness",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "IceSmoothness",
                ParameterType = typeof(float),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CityDetailTiling",
                ParameterType = typeof(float),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CityLimbExponent",
                ParameterType = typeof(float),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "HabitationNightStrength",
                ParameterType = typeof(float),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CloudCoverageGain",
                ParameterType = typeof(float),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CloudShadowDarkening",
                ParameterType = typeof(float),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RingShadowFloor",
                ParameterType = typeof(float),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AtmosphereScatter",
                ParameterType = typeof(float),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CloudNormalStrength",
                ParameterType = typeof(float),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CloudNormalSmoothing",
                ParameterType = typeof(float),
                Position = 25,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>Type metadata for type <see cref="global::Game.Content.PlanetShaderVariationDefinition" />.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.PlanetShaderVariationDefinition> PlanetShaderVariationDefinition
        {
            get => _PlanetShaderVariationDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.PlanetShaderVariationDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.PlanetShaderVariationDefinition));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.PlanetShaderVariationDefinition> Create_PlanetShaderVariationDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.PlanetShaderVariationDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.PlanetShaderVariationDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.PlanetShaderVariationDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.PlanetShaderVariationDefinition() { TerrainFrequency = (global::Game.Content.FloatRangeDefinition)args[0], CloudDriftSpeed = (global::Game.Content.FloatRangeDefinition)args[1], CloudWarpStrength = (global::Game.Content.FloatRangeDefinition)args[2], CloudWarpFrequency = (global::Game.Content.FloatRangeDefinition)args[3], CloudWarpSpeed = (global::Game.Content.FloatRangeDefinition)args[4], WaveTiling = (global::Game.Content.FloatRangeDefinition)args[5], WaveSpeed = (global::Game.Content.FloatRangeDefinition)args[6], DetailTiling = (global::Game.Content.FloatRangeDefinition)args[7], PolarStart = (global::Game.Content.FloatRangeDefinition)args[8], PolarWidth = (global::Game.Content.FloatRangeDefinition)args[9], MinimumIceColor = (global::Game.Content.PositionDefinition)args[10], MaximumIceColor = (global::Game.Content.PositionDefinition)args[11], MinimumCityColor = (global::Game.Content.PositionDefinition)args[12], MaximumCityColor = (global::Game.Content.PositionDefinition)args[13], RimPower = (global::Game.Content.FloatRangeDefinition)args[14], ForwardScatterPower = (global::Game.Content.FloatRangeDefinition)args[15], PolarMaskPower = (global::Game.Content.FloatRangeDefinition)args[16], DetailStrength = (global::Game.Content.FloatRangeDefinition)args[17], CoastlineSharpness = (global::Game.Content.FloatRangeDefinition)args[18], WaterSmoothness = (global::Game.Content.FloatRangeDefinition)args[19], IceSmoothness = (global::Game.Content.FloatRangeDefinition)args[20], CityDetailTiling = (global::Game.Content.FloatRangeDefinition)args[21], CityLimbExponent = (global::Game.Content.FloatRangeDefinition)args[22], HabitationNightStrength = (global::Game.Content.FloatRangeDefinition)args[23], CloudCoverageGain = (global::Game.Content.FloatRangeDefinition)args[24], CloudShadowDarkening = (global::Game.Content.FloatRangeDefinition)args[25], RingShadowFloor = (global::Game.Content.FloatRangeDefinition)args[26], AtmosphereScatter = (global::Game.Content.FloatRangeDefinition)args[27], CloudNormalStrength = (global::Game.Content.FloatRangeDefinition)args[28], CloudNormalSmoothing = (global::Game.Content.FloatRangeDefinition)args[29] },
                    PropertyMetadataInitializer = _ => PlanetShaderVariationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = PlanetShaderVariationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderVariationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = PlanetShaderVariationDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.PlanetShaderVariationDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
